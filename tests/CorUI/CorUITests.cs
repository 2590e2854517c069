/*
 * bUnit tests for CorUI. They cover opening windows and dialogs through the static CorWindow and
 * CorDialog entry points, the dialog outlet and window host, culture-independent progress styles,
 * the menu, the navigation split view, and WPF view storage. Each test resolves IWindowService or
 * IDialogService before calling the static Open methods, because building those services is what
 * connects them to the statics. JS calls are answered loosely, and the modules that a test checks
 * are set up explicitly so that their invocations are recorded.
 */
using System.Globalization;
using System.Reflection;
using Bunit;
using CorUI;
using CorUI.Controls;
using CorUI.Controls.Toolbar;
using CorUI.Services.Dialog;
using CorUI.Services.Window;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;

namespace Jalsavo.Symmetron.Tests.CorUI;

// One class: CorWindow and CorDialog keep their service in a static, so these tests must not run
// in parallel with each other. Disposed asynchronously, as WebViewStorage requires.
public class CorUITests : BunitContext, IAsyncLifetime
{
    public CorUITests()
    {
        // In loose mode, JS calls that have no setup return default values instead of failing the
        // test.
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddCorUIWeb();
    }

    Task IAsyncLifetime.InitializeAsync() => Task.CompletedTask;
    /// <summary>
    /// xUnit's IAsyncLifetime disposal is routed to BunitContext's own ValueTask DisposeAsync.
    /// </summary>
    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();

    /// <summary>
    /// Tab is optional in the route, so leaving it null drops that segment. Id is required, so
    /// leaving it null leaves its placeholder in the URL, as the window test's cases expect.
    /// </summary>
    [Route("/user/{Id}/{Tab?}")]
    public class UserWindow : CorWindow
    {
        [Parameter] public int? Id { get; set; }
        [Parameter] public string? Tab { get; set; }
    }

    /// <summary>
    /// A minimal dialog whose only button closes it and shows Text. It gives the tests a target for
    /// clicks and content to look for.
    /// </summary>
    public class TextDialog : CorDialog
    {
        [Parameter] public string? Text { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "onclick", EventCallback.Factory.Create(this, Close));
            builder.AddContent(2, Text);
            builder.CloseElement();
        }
    }

    /// <summary>
    /// With Id 5 and no Tab the URL ends "/user/5". With Tab "info" and no Id it ends
    /// "/user/{Id}/info". The path is resolved against bUnit's base address.
    /// </summary>
    [Theory]
    [InlineData(5, null, "/user/5")]
    [InlineData(null, "info", "/user/{Id}/info")]
    public async Task CorWindow_Open_fills_route_placeholders_and_reaches_the_window_service(int? id, string? tab, string path)
    {
        // Building the window service is what hands it to CorWindow, so this line must come before
        // Open.
        Services.GetRequiredService<IWindowService>();

        await CorWindow.Open<UserWindow>(w => { w.Id = id; w.Tab = tab; });

        Assert.Equal("http://localhost" + path, JSInterop.VerifyInvoke("open").Arguments[0]);
    }

    [Fact]
    public async Task CorDialog_Open_and_Close_run_through_WebDialogService_and_complete_Closed()
    {
        // The events are subscribed on the concrete WebDialogService that CorDialog.Open reaches,
        // which lets the test see the request and the close without rendering an outlet.
        var service = Services.GetRequiredService<WebDialogService>();
        DialogConfiguration? requested = null;
        string? closeRequested = null;
        service.DialogRequested += c => { requested = c; return Task.CompletedTask; };
        service.DialogCloseRequested += id => { closeRequested = id; return Task.CompletedTask; };

        var handle = await CorDialog.Open<TextDialog>(d => d.Text = "hello");
        Assert.Same(handle, requested!.Handle);
        Assert.Equal("hello", requested.Parameters!["Text"]);
        // Closed stays incomplete until Close is called, and the bounded wait below turns a
        // missing completion into a failure instead of a hang.
        Assert.False(handle.Closed.IsCompleted);

        await handle.Close();
        Assert.Equal(handle.Id, closeRequested);
        await handle.Closed.WaitAsync(TimeSpan.FromSeconds(5));
    }

    /// <summary>
    /// The close button always closes the dialog. A backdrop click or Escape closes it only when
    /// dismissable is true, and otherwise the dialog stays and Closed stays pending.
    /// </summary>
    [Theory]
    [InlineData("close", false)]
    [InlineData("backdrop", true)]
    [InlineData("backdrop", false)]
    [InlineData("escape", true)]
    [InlineData("escape", false)]
    public async Task DialogOutlet_shows_a_dialog_and_removes_it_when_closed(string how, bool dismissable)
    {
        Services.GetRequiredService<IDialogService>();
        var outlet = Render<DialogOutlet>();

        // Open runs on the renderer's dispatcher because it changes what the outlet renders.
        var handle = await outlet.InvokeAsync(() => CorDialog.Open<TextDialog>(d =>
        {
            d.Text = "hello";
            d.BackdropDismissable = dismissable;
            d.DismissWithEscape = dismissable;
        }));
        outlet.WaitForAssertion(() => Assert.Equal("hello", outlet.Find(".dialog button").TextContent));

        if (how == "close") outlet.Find(".dialog button").Click();
        if (how == "backdrop") outlet.Find(".dialog-backdrop").Click();
        if (how == "escape") outlet.Find(".dialog").KeyDown("Escape");

        var closes = how == "close" || dismissable;
        outlet.WaitForAssertion(() => Assert.Equal(closes ? 0 : 1, outlet.FindAll(".dialog").Count));
        if (closes) await handle.Closed.WaitAsync(TimeSpan.FromSeconds(5));
        else Assert.False(handle.Closed.IsCompleted);
    }

    /// <summary>
    /// The first render shows child content. The second swaps in a ComponentType with its
    /// Parameters, while IWindowContext still holds the first configuration, which shows that the
    /// window binds only once.
    /// </summary>
    [Fact]
    public void WindowHost_renders_child_content_or_the_configured_component_and_binds_once()
    {
        var host = Render<WindowHost>(p => p
            .Add(h => h.Config, new WindowConfiguration { Id = "first" })
            .AddChildContent("<main>body</main>"));
        Assert.Equal("body", host.Find("main").TextContent);

        host.Render(p => p.Add(h => h.Config, new WindowConfiguration
        {
            Id = "second",
            ComponentType = typeof(TextDialog),
            Parameters = new Dictionary<string, object?> { ["Text"] = "component" }
        }));
        Assert.Equal("component", host.Find("button").TextContent);
        Assert.Equal("first", Services.GetRequiredService<IWindowContext>().Config.Id);
    }

    [Fact]
    public void ProgressBar_and_ProgressCircle_write_their_percent_with_a_decimal_point_in_a_comma_culture()
    {
        var culture = CultureInfo.CurrentCulture;
        // de-DE writes 12.5 as "12,5", so a culture-formatted value would break the CSS.
        // ProgressBar takes a percent, while ProgressCircle takes a fraction that it turns into
        // 12.5.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.Equal("width:12.5%", Render<ProgressBar>(p => p.Add(b => b.Value, 12.5)).Find(".progress-bar-fill").GetAttribute("style"));
            Assert.Equal("--progress:12.5;", Render<ProgressCircle>(p => p.Add(c => c.Value, 0.125)).Find("svg").GetAttribute("style"));
        }
        finally
        {
            // CurrentCulture belongs to the thread, so it is restored for the tests that run after
            // this one.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void Menu_opens_and_closes()
    {
        var module = JSInterop.SetupModule("./_content/CorUI/Controls/Menu.razor.js");
        // Sizes come back as Menu's private DomRect and Size; loose mode would return null.
        foreach (var name in new[] { "DomRect", "Size" })
        {
            // The handlers are built by reflection, calling the generic Setup with each private
            // nested type and answering with a default-constructed instance, so the menu receives
            // a non-null size.
            var type = typeof(Menu).GetNestedType(name, BindingFlags.NonPublic)!;
            var handler = typeof(BunitJSInteropSetupExtensions).GetMethod("Setup", [typeof(BunitJSInterop)])!
                .MakeGenericMethod(type).Invoke(null, [module])!;
            handler.GetType().GetMethod("SetResult")!.Invoke(handler, [Activator.CreateInstance(type)]);
        }
        var menu = Render<Menu>(p => p
            .Add(m => m.MenuButton, "open")
            .Add(m => m.MenuContent, "<p>item</p>"));

        menu.Find("button.trigger").Click();
        menu.WaitForAssertion(() => Assert.Equal("item", menu.Find(".portal .menu .menu-content p").TextContent));
        Assert.Contains("hidden-trigger", menu.Find("button.trigger").ClassName);
        // Registered after the open animation, so it can come after the menu shows.
        menu.WaitForAssertion(() => module.VerifyInvoke("registerClickOutside"));

        // Calling OnClickOutside directly stands in for the callback that the JS module would
        // make.
        menu.InvokeAsync(menu.Instance.OnClickOutside);
        menu.WaitForAssertion(() => Assert.Empty(menu.FindAll(".menu")));
        Assert.DoesNotContain("hidden-trigger", menu.Find("button.trigger").ClassName);
    }

    [Fact]
    public void NavigationSplitView_collapses_and_its_toolbar_shows_the_sidebar_button()
    {
        // The view storage module is set up so that its setItem calls are recorded for the final
        // assertion.
        var storage = JSInterop.SetupModule("./_content/CorUI/js/viewStorage.js");
        var view = Render<NavigationSplitView>(p => p
            .Add(v => v.Sidebar, "<nav>side</nav>")
            .Add(v => v.Content, b => { b.OpenComponent<ToolbarActions>(0); b.CloseComponent(); }));
        // While the sidebar is expanded, the toolbar has no button for reopening it.
        Assert.Empty(view.FindAll(".toolbar-actions .desktop-only"));

        view.Find(".sidebar-left button.nav").Click();
        Assert.Contains("collapsed", view.Find(".sidebar-left").ClassName);

        view.Find(".toolbar-actions button.desktop-only").Click();
        Assert.DoesNotContain("collapsed", view.Find(".sidebar-left").ClassName);
        Assert.Empty(view.FindAll(".toolbar-actions .desktop-only"));
        // Reopened from the toolbar, the sidebar is remembered open too.
        Assert.Equal("false", storage.Invocations["setItem"].Last(i => (string?)i.Arguments[0] == "NavigationSplitView-collapsed").Arguments[1]);
    }

    [Fact]
    public void NavigationSplitView_expands_from_its_toggle_notifying_once_and_from_a_reference_storing_it()
    {
        var storage = JSInterop.SetupModule("./_content/CorUI/js/viewStorage.js");
        var changes = new List<bool>();
        var view = Render<NavigationSplitView>(p => p
            .Add(v => v.Sidebar, "<nav>side</nav>")
            .Add(v => v.CollapsedChanged, changes.Add));

        view.Find(".sidebar-left button.nav").Click();
        view.Find(".sidebar-left button.nav").Click();
        // Each toggle notifies exactly once: first true for collapsing, then false for expanding.
        Assert.Equal([true, false], changes);

        view.Find(".sidebar-left button.nav").Click();
        // A third click collapses the sidebar again, so ExpandSidebar has something to undo, and
        // that path also stores "false".
        view.InvokeAsync(view.Instance.ExpandSidebar);
        Assert.DoesNotContain("collapsed", view.Find(".sidebar-left").ClassName);
        Assert.Equal("false", storage.Invocations["setItem"].Last(i => (string?)i.Arguments[0] == "NavigationSplitView-collapsed").Arguments[1]);
    }

    [Fact]
    public async Task Wpf_ViewStorage_reads_back_what_was_written()
    {
        // Every call uses a new ViewStorage, so the read-back passes only if the values outlive
        // the instance that wrote them.
        await new global::CorUI.Wpf.ViewStorage().SetInt("count", 3);
        await new global::CorUI.Wpf.ViewStorage().SetBool("open", true);

        Assert.Equal(3, await new global::CorUI.Wpf.ViewStorage().GetInt("count"));
        Assert.True(await new global::CorUI.Wpf.ViewStorage().GetBool("open"));
    }
}
