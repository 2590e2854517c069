/*
 * Adds the injected window context that the layout's render code reads for its host configuration.
 */
using CorUI;
using CorUI.Services.Window;
using Microsoft.AspNetCore.Components;

namespace Jalsavo.Symmetron.Layout
{
    public partial class MainLayout : LayoutComponentBase
    {
        [Inject] private IWindowContext WindowContext { get; set; } = null!;
    }
}
