/*
 * Holds the cone icon in six fixed string forms, so callers choose a layout rather than reformat
 * markup. The multi-line and flat variants carry identical elements. A shape edit must be repeated
 * in every string, because nothing derives one from another.
 */
namespace TalreTec.Lucide.Data
{
    public class Cone : ILucideIconData
    {
        /// <summary>
        /// Each value is set once through a get-only initializer, so every instance returns these
        /// exact strings. The 24 by 24 viewBox matches the width and height, giving one unit per
        /// pixel at the default size.
        /// </summary>
        public string DirectImport { get; } = "<!-- @license lucide-static v0.511.0 - ISC -->\n<svg\n  class=\"lucide lucide-cone\"\n  xmlns=\"http://www.w3.org/2000/svg\"\n  width=\"24\"\n  height=\"24\"\n  viewBox=\"0 0 24 24\"\n  fill=\"none\"\n  stroke=\"currentColor\"\n  stroke-width=\"2\"\n  stroke-linecap=\"round\"\n  stroke-linejoin=\"round\"\n>\n  <path d=\"m20.9 18.55-8-15.98a1 1 0 0 0-1.8 0l-8 15.98\" />\n  <ellipse cx=\"12\" cy=\"19\" rx=\"9\" ry=\"3\" />\n</svg>";

        public string DirectImportNoComments { get; } = "<svg\n  class=\"lucide lucide-cone\"\n  xmlns=\"http://www.w3.org/2000/svg\"\n  width=\"24\"\n  height=\"24\"\n  viewBox=\"0 0 24 24\"\n  fill=\"none\"\n  stroke=\"currentColor\"\n  stroke-width=\"2\"\n  stroke-linecap=\"round\"\n  stroke-linejoin=\"round\"\n>\n  <path d=\"m20.9 18.55-8-15.98a1 1 0 0 0-1.8 0l-8 15.98\" />\n  <ellipse cx=\"12\" cy=\"19\" rx=\"9\" ry=\"3\" />\n</svg>";

        /// <summary>
        /// The ellipse centred at (12,19) with radii 9 and 3 spans x 3 to 21 and y 16 to 22. It
        /// forms the base that the sloped path's two ends meet near (3.1,18.55) and (20.9,18.55).
        /// </summary>
        public string SvgContent { get; } = "<path d=\"m20.9 18.55-8-15.98a1 1 0 0 0-1.8 0l-8 15.98\" />\n<ellipse cx=\"12\" cy=\"19\" rx=\"9\" ry=\"3\" />";

        public string Flat { get; } = "<!-- @license lucide-static v0.511.0 - ISC --> <svg class=\"lucide lucide-cone\" xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" > <path d=\"m20.9 18.55-8-15.98a1 1 0 0 0-1.8 0l-8 15.98\" /> <ellipse cx=\"12\" cy=\"19\" rx=\"9\" ry=\"3\" /> </svg>";

        public string FlatNoComments { get; } = "<svg class=\"lucide lucide-cone\" xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" > <path d=\"m20.9 18.55-8-15.98a1 1 0 0 0-1.8 0l-8 15.98\" /> <ellipse cx=\"12\" cy=\"19\" rx=\"9\" ry=\"3\" /> </svg>";

        public string FlatSvgContent { get; } = "<path d=\"m20.9 18.55-8-15.98a1 1 0 0 0-1.8 0l-8 15.98\" /> <ellipse cx=\"12\" cy=\"19\" rx=\"9\" ry=\"3\" />";
    }
}
