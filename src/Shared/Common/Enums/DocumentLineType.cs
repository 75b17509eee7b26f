/*
 * Line kinds of a document: product, header, egg input component.
 */
namespace Shared.Common.Enums;

public enum DocumentLineType
{
    Product,
    Header,
    EggInputComponent
}
