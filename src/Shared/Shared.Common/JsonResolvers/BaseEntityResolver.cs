/*
 * Extends the default System.Text.Json resolver so that values declared as BaseEntity serialize
 * polymorphically. Each concrete, non-generic subclass found in the loaded assemblies is
 * registered with its full type name as the "@type" discriminator. GetTypeInfo sets up these
 * options, GetConcreteDerivedTypes scans the assemblies, and SafeGetTypes keeps the scan going
 * past assemblies whose types partly fail to load.
 */
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Shared.Common.Entities;

namespace Shared.Common.JsonResolvers;

public sealed partial class BaseEntityResolver : DefaultJsonTypeInfoResolver
{
    public override JsonTypeInfo GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        var ti = base.GetTypeInfo(type, options);

        if (type == typeof(BaseEntity))
        {
            // ??= keeps any polymorphism options already present. FailSerialization makes
            // serializing an unregistered runtime subtype throw rather than write only the base
            // members.
            ti.PolymorphismOptions ??= new JsonPolymorphismOptions
            {
                TypeDiscriminatorPropertyName = "@type",
                UnknownDerivedTypeHandling = JsonUnknownDerivedTypeHandling.FailSerialization
            };

            foreach (var derived in GetConcreteDerivedTypes(typeof(BaseEntity)))
                ti.PolymorphismOptions.DerivedTypes.Add(new JsonDerivedType(derived, derived.FullName!));
        }

        return ti;
    }

    private static IEnumerable<Type> GetConcreteDerivedTypes(Type baseType)
    {
        // Only assemblies already loaded into the AppDomain when this runs are scanned.
        return AppDomain.CurrentDomain.GetAssemblies()
            .SelectMany(SafeGetTypes)
            .Where(t => t != null && t.IsClass && !t.IsAbstract && !t.IsGenericType && baseType.IsAssignableFrom(t));
    }

    private static IEnumerable<Type> SafeGetTypes(Assembly a)
    {
        try
        {
            return a.GetTypes();
        }
        catch (ReflectionTypeLoadException ex)
        {
            // Types holds null for each type that failed to load, which is why the caller filters
            // out null entries.
            return ex.Types!;
        }
    }
}
