/*
 * Tests that entities turn codes into shared value objects, that a lay-date requirement of System
 * does not count as having a lay date, and how an egg grader turns its mapping string into a
 * track-to-lane-group dictionary.
 */
using Shared.Common.Enums;
using Shared.Common.Models;
using Shared.Common.ValueObjects;

namespace Shared.Common.Tests;

public class EntityTests
{
    [Fact]
    public void Codes_give_their_value_objects()
    {
        // Assert.Same shows that each code gives back the same shared instance each time, not a
        // fresh object.
        Assert.Same(OperationType.Outgoing, new DocumentType { OperationTypeCode = OperationTypeCode.OUT }.OperationType);
        Assert.Same(OperationType.ProductionIn, new PackSpecOperationType { OperationTypeCode = OperationTypeCode.PR_IN }.OperationType);
        Assert.Same(CarrierType.External, new Carrier { CarrierTypeCode = CarrierTypeCode.EX }.CarrierType);

        var producer = new EggProducer
        {
            Code = "3PT1234",
            EggProducerTypeCode = EggProducerTypeCode.External,
            EggProductionSystem = new EggProductionSystem(),
            Location = new Location(),
            Supplier = new Supplier()
        };
        Assert.Same(EggProducerType.External, producer.EggProducerType);
    }

    [Fact]
    public void System_requirement_is_required_for_a_lot_but_not_has()
    {
        // Only Required gives HasLayDate; System does not, although IsRequired is true for System.
        Assert.True(new Lot { LayDateRequirement = PropertyRequirement.Required }.HasLayDate);
        Assert.False(new Lot { LayDateRequirement = PropertyRequirement.System }.HasLayDate);
        Assert.False(new Lot { LayDateRequirement = PropertyRequirement.Optional }.HasLayDate);
        Assert.True(PropertyRequirement.System.IsRequired);

        Assert.True(new Product { LayDateRequirement = PropertyRequirement.Required }.HasLayDate);
        Assert.False(new Product { LayDateRequirement = PropertyRequirement.System }.HasLayDate);
    }

    [Fact]
    public void Egg_grader_maps_tracks_to_lane_groups()
    {
        // With this mapping, track group T1 covers tracks 1 and 2 and T2 covers tracks 3 and 4, as
        // the expected dictionary shows.
        var grader = ValidatorTests.Grader("T1-G1|T2-G2");
        Assert.Equal(new Dictionary<int, List<int>> { [1] = [1], [2] = [1], [3] = [2], [4] = [2] }, grader.TrackLaneMappings);

        // Lowering NumTracks to 3 drops track 4 and leaves track 3 in lane group 2, so the mapping
        // follows NumTracks when it is read.
        grader.NumTracks = 3;
        Assert.False(grader.TrackLaneMappings.ContainsKey(4));
        Assert.Equal([2], grader.TrackLaneMappings[3]);
    }

    [Fact]
    public void A_track_group_may_feed_several_lane_groups()
    {
        // A track group listed twice gets both lane groups, [1, 2]; a single malformed segment or
        // an empty string gives an empty mapping.
        Assert.Equal(new Dictionary<int, List<int>> { [1] = [1, 2], [2] = [1, 2] }, ValidatorTests.Grader("T1-G1|T1-G2").TrackLaneMappings);
        Assert.Empty(ValidatorTests.Grader("T1-G1|bad").TrackLaneMappings);
        Assert.Empty(ValidatorTests.Grader("").TrackLaneMappings);
    }
}
