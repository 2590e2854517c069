/*
 * Declares a class whose only method, Execute, has an empty body.
 */
namespace Jalsavo.Symmetron;

public class _Imports
{
    protected void Execute()
    {

    }
}
