/*
 * Holds one icon's SVG markup as six fixed strings behind ILucideIconData. The six forms are a
 * multi-line document with a leading license comment, the same document without that comment, and
 * only the inner drawing elements. Each of those three also comes in a single-line form, where
 * every newline and its indentation becomes one space. The get-only properties are set by
 * initializers, so the values never change.
 */
namespace TalreTec.Lucide.Data;

public class SquareRoundCorner : ILucideIconData
{
    /// <summary>
    /// The second path draws a square from (3,3) to (21,21) with 2-unit rounded corners. It starts
    /// at (21,15) and stops at (9,3), which leaves the top-right corner open. The first path's
    /// radius-8 arc runs from (21,11) to (13,3) inside that gap.
    /// </summary>
    public string DirectImport { get; } = "<!-- @license lucide-static v0.511.0 - ISC -->\n<svg\n  class=\"lucide lucide-square-round-corner\"\n  xmlns=\"http://www.w3.org/2000/svg\"\n  width=\"24\"\n  height=\"24\"\n  viewBox=\"0 0 24 24\"\n  fill=\"none\"\n  stroke=\"currentColor\"\n  stroke-width=\"2\"\n  stroke-linecap=\"round\"\n  stroke-linejoin=\"round\"\n>\n  <path d=\"M21 11a8 8 0 0 0-8-8\" />\n  <path d=\"M21 15v4a2 2 0 0 1-2 2H5a2 2 0 0 1-2-2V5a2 2 0 0 1 2-2h4\" />\n</svg>";

    public string DirectImportNoComments { get; } = "<svg\n  class=\"lucide lucide-square-round-corner\"\n  xmlns=\"http://www.w3.org/2000/svg\"\n  width=\"24\"\n  height=\"24\"\n  viewBox=\"0 0 24 24\"\n  fill=\"none\"\n  stroke=\"currentColor\"\n  stroke-width=\"2\"\n  stroke-linecap=\"round\"\n  stroke-linejoin=\"round\"\n>\n  <path d=\"M21 11a8 8 0 0 0-8-8\" />\n  <path d=\"M21 15v4a2 2 0 0 1-2 2H5a2 2 0 0 1-2-2V5a2 2 0 0 1 2-2h4\" />\n</svg>";

    /// <summary>
    /// Only the drawing elements, without the svg wrapper, so callers can supply their own root
    /// attributes.
    /// </summary>
    public string SvgContent { get; } = "<path d=\"M21 11a8 8 0 0 0-8-8\" />\n<path d=\"M21 15v4a2 2 0 0 1-2 2H5a2 2 0 0 1-2-2V5a2 2 0 0 1 2-2h4\" />";

    public string Flat { get; } = "<!-- @license lucide-static v0.511.0 - ISC --> <svg class=\"lucide lucide-square-round-corner\" xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" > <path d=\"M21 11a8 8 0 0 0-8-8\" /> <path d=\"M21 15v4a2 2 0 0 1-2 2H5a2 2 0 0 1-2-2V5a2 2 0 0 1 2-2h4\" /> </svg>";

    public string FlatNoComments { get; } = "<svg class=\"lucide lucide-square-round-corner\" xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" > <path d=\"M21 11a8 8 0 0 0-8-8\" /> <path d=\"M21 15v4a2 2 0 0 1-2 2H5a2 2 0 0 1-2-2V5a2 2 0 0 1 2-2h4\" /> </svg>";

    public string FlatSvgContent { get; } = "<path d=\"M21 11a8 8 0 0 0-8-8\" /> <path d=\"M21 15v4a2 2 0 0 1-2 2H5a2 2 0 0 1-2-2V5a2 2 0 0 1 2-2h4\" />";
}
