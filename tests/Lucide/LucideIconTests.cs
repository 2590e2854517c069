/*
 * Renders LucideIcon through a bUnit context that holds only the icon registration, and checks the
 * svg class and path data for known names as well as empty output for an unknown one. It also
 * builds every icon in the lookup dictionary directly.
 */
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using TalreTec.Lucide;

namespace Jalsavo.Symmetron.Tests.Lucide;

public class LucideIconTests
{
	/// <summary>
	/// "X" renders as lucide-x, which shows that names are matched case-insensitively. Each svg
	/// path must come out in order.
	/// </summary>
	[Theory]
	[InlineData("triangle-alert", "lucide lucide-triangle-alert", "m21.73 18-8-14a2 2 0 0 0-3.48 0l-8 14A2 2 0 0 0 4 21h16a2 2 0 0 0 1.73-3", "M12 9v4", "M12 17h.01")]
	[InlineData("X", "lucide lucide-x", "M18 6 6 18", "m6 6 12 12")]
	public void RendersTheLucideSvgOfTheName(string name, string svgClass, params string[] paths)
	{
		using var ctx = new BunitContext();
		ctx.Services.AddLucideIcons();
		var cut = ctx.Render<LucideIcon>(p => p.Add(c => c.Name, name));
		Assert.Equal(svgClass, cut.Find("svg").ClassName);
		Assert.Equal(paths, cut.FindAll("path").Select(p => p.GetAttribute("d")));
	}

	[Fact]
	public void RendersNothingForAnUnknownName()
	{
		using var ctx = new BunitContext();
		ctx.Services.AddLucideIcons();
		// An unknown name renders no markup at all rather than throwing an exception.
		Assert.Empty(ctx.Render<LucideIcon>(p => p.Add(c => c.Name, "no-such-icon")).Markup.Trim());
	}

	[Fact]
	public void DictionaryCreatesEveryIconFromItsOwnSvg()
	{
		var icons = new TalreTec.Lucide.Data.LucideLookupDictionary();
		// The count is tied to the bundled icon set.
		Assert.Equal(1594, icons.Count);
		Assert.All(icons.IconsByLucideName, kv =>
		{
			// Reading Value forces each lazy icon to be created.
			var i = kv.Value.Value;
			Assert.All(new[] { i.DirectImport, i.DirectImportNoComments, i.SvgContent, i.Flat, i.FlatNoComments, i.FlatSvgContent }, Assert.NotEmpty);
			Assert.StartsWith("<svg class=\"lucide lucide-", i.FlatNoComments);
			// For "triangle-alert" the class is "lucide lucide-triangle-alert", which gives
			// "triangle-alert" and then "trianglealert", the key.
			Assert.Equal(kv.Key, i.FlatNoComments.Split('"')[1]["lucide lucide-".Length..].Replace("-", ""));
		});
	}
}
