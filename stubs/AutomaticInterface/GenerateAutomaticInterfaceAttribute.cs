// Stand-in for the AutomaticInterface package, which is not served here: only the attribute that
// SystemCheckService carries. Nothing generates the interface; ISystemCheckService is written by hand.
namespace AutomaticInterface;

[AttributeUsage(AttributeTargets.Class)]
public sealed class GenerateAutomaticInterfaceAttribute : Attribute
{
}
