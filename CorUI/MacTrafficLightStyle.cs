/*
 * Two named style values, Compact and Expanded, with no behavior defined here.
 */
namespace CorUI;

public enum MacTrafficLightStyle
{
    Compact,
    Expanded
}
