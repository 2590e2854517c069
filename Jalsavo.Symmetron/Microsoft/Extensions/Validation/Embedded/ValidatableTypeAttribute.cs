/*
 * Declares an internal, member-less attribute that can be applied only to classes.
 */
namespace Microsoft.Extensions.Validation.Embedded
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    internal sealed class ValidatableTypeAttribute : System.Attribute;
}
