/*
 * Pairs two required lists of Product, one for the carried products and one for packaging
 * materials, each kept in a settable backing field.
 */
using System.Collections.Generic;
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class HandlingUnitContent
{
    private List<Product> _packagingMaterials;
    private List<Product> _products;
    public required List<Product> Products { get => _products; set => _products = value; }
    public required List<Product> PackagingMaterials { get => _packagingMaterials; set => _packagingMaterials = value; }
}
