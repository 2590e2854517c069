/*
 * Holds one icon's SVG markup as six fixed strings behind ILucideIconData. The six forms are the
 * full document with and without its license comment and the inner elements alone, each also on
 * one line, where newlines and indentation become single spaces. Initializers on get-only
 * properties fix every value.
 */
namespace TalreTec.Lucide.Data;

public class SquareScissors : ILucideIconData
{
    /// <summary>
    /// The viewBox matches width and height, so one unit is one pixel at default size. The rect
    /// spans 2 to 22 on both axes, and the stroke follows the surrounding text colour through
    /// currentColor.
    /// </summary>
    public string DirectImport { get; } = "<!-- @license lucide-static v0.511.0 - ISC -->\n<svg\n  class=\"lucide lucide-square-scissors\"\n  xmlns=\"http://www.w3.org/2000/svg\"\n  width=\"24\"\n  height=\"24\"\n  viewBox=\"0 0 24 24\"\n  fill=\"none\"\n  stroke=\"currentColor\"\n  stroke-width=\"2\"\n  stroke-linecap=\"round\"\n  stroke-linejoin=\"round\"\n>\n  <rect width=\"20\" height=\"20\" x=\"2\" y=\"2\" rx=\"2\" />\n  <circle cx=\"8\" cy=\"8\" r=\"2\" />\n  <path d=\"M9.414 9.414 12 12\" />\n  <path d=\"M14.8 14.8 18 18\" />\n  <circle cx=\"8\" cy=\"16\" r=\"2\" />\n  <path d=\"m18 6-8.586 8.586\" />\n</svg>";

    public string DirectImportNoComments { get; } = "<svg\n  class=\"lucide lucide-square-scissors\"\n  xmlns=\"http://www.w3.org/2000/svg\"\n  width=\"24\"\n  height=\"24\"\n  viewBox=\"0 0 24 24\"\n  fill=\"none\"\n  stroke=\"currentColor\"\n  stroke-width=\"2\"\n  stroke-linecap=\"round\"\n  stroke-linejoin=\"round\"\n>\n  <rect width=\"20\" height=\"20\" x=\"2\" y=\"2\" rx=\"2\" />\n  <circle cx=\"8\" cy=\"8\" r=\"2\" />\n  <path d=\"M9.414 9.414 12 12\" />\n  <path d=\"M14.8 14.8 18 18\" />\n  <circle cx=\"8\" cy=\"16\" r=\"2\" />\n  <path d=\"m18 6-8.586 8.586\" />\n</svg>";

    /// <summary>
    /// The first cut line starts at 9.414, which is 8 + 2/√2. That is where the diagonal leaves the
    /// radius-2 circle centred at (8,8), so the stroke meets the ring without crossing it.
    /// </summary>
    public string SvgContent { get; } = "<rect width=\"20\" height=\"20\" x=\"2\" y=\"2\" rx=\"2\" />\n<circle cx=\"8\" cy=\"8\" r=\"2\" />\n<path d=\"M9.414 9.414 12 12\" />\n<path d=\"M14.8 14.8 18 18\" />\n<circle cx=\"8\" cy=\"16\" r=\"2\" />\n<path d=\"m18 6-8.586 8.586\" />";

    public string Flat { get; } = "<!-- @license lucide-static v0.511.0 - ISC --> <svg class=\"lucide lucide-square-scissors\" xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" > <rect width=\"20\" height=\"20\" x=\"2\" y=\"2\" rx=\"2\" /> <circle cx=\"8\" cy=\"8\" r=\"2\" /> <path d=\"M9.414 9.414 12 12\" /> <path d=\"M14.8 14.8 18 18\" /> <circle cx=\"8\" cy=\"16\" r=\"2\" /> <path d=\"m18 6-8.586 8.586\" /> </svg>";

    public string FlatNoComments { get; } = "<svg class=\"lucide lucide-square-scissors\" xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" > <rect width=\"20\" height=\"20\" x=\"2\" y=\"2\" rx=\"2\" /> <circle cx=\"8\" cy=\"8\" r=\"2\" /> <path d=\"M9.414 9.414 12 12\" /> <path d=\"M14.8 14.8 18 18\" /> <circle cx=\"8\" cy=\"16\" r=\"2\" /> <path d=\"m18 6-8.586 8.586\" /> </svg>";

    /// <summary>
    /// The last path uses a relative m, so it ends at (18 − 8.586, 6 + 8.586) = (9.414, 14.586).
    /// That is the matching edge point on the lower circle at (8,16).
    /// </summary>
    public string FlatSvgContent { get; } = "<rect width=\"20\" height=\"20\" x=\"2\" y=\"2\" rx=\"2\" /> <circle cx=\"8\" cy=\"8\" r=\"2\" /> <path d=\"M9.414 9.414 12 12\" /> <path d=\"M14.8 14.8 18 18\" /> <circle cx=\"8\" cy=\"16\" r=\"2\" /> <path d=\"m18 6-8.586 8.586\" />";
}
