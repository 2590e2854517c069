/*
 * Supplies one icon's markup as six fixed strings that differ only in framing. The DirectImport
 * and Flat strings each have a NoComments twin without the leading license comment. The Flat forms
 * join the same text with single spaces instead of newlines and indentation. The two content
 * strings drop the svg wrapper and keep only the shapes, in multi-line and flat form.
 */
namespace TalreTec.Lucide.Data
{
    public class ConciergeBell : ILucideIconData
    {
        /// <summary>
        /// Stroke is currentColor with fill none, so the drawn lines take the text color of the
        /// element that hosts the markup.
        /// </summary>
        public string DirectImport { get; } = "<!-- @license lucide-static v0.511.0 - ISC -->\n<svg\n  class=\"lucide lucide-concierge-bell\"\n  xmlns=\"http://www.w3.org/2000/svg\"\n  width=\"24\"\n  height=\"24\"\n  viewBox=\"0 0 24 24\"\n  fill=\"none\"\n  stroke=\"currentColor\"\n  stroke-width=\"2\"\n  stroke-linecap=\"round\"\n  stroke-linejoin=\"round\"\n>\n  <path d=\"M3 20a1 1 0 0 1-1-1v-1a2 2 0 0 1 2-2h16a2 2 0 0 1 2 2v1a1 1 0 0 1-1 1Z\" />\n  <path d=\"M20 16a8 8 0 1 0-16 0\" />\n  <path d=\"M12 4v4\" />\n  <path d=\"M10 4h4\" />\n</svg>";

        public string DirectImportNoComments { get; } = "<svg\n  class=\"lucide lucide-concierge-bell\"\n  xmlns=\"http://www.w3.org/2000/svg\"\n  width=\"24\"\n  height=\"24\"\n  viewBox=\"0 0 24 24\"\n  fill=\"none\"\n  stroke=\"currentColor\"\n  stroke-width=\"2\"\n  stroke-linecap=\"round\"\n  stroke-linejoin=\"round\"\n>\n  <path d=\"M3 20a1 1 0 0 1-1-1v-1a2 2 0 0 1 2-2h16a2 2 0 0 1 2 2v1a1 1 0 0 1-1 1Z\" />\n  <path d=\"M20 16a8 8 0 1 0-16 0\" />\n  <path d=\"M12 4v4\" />\n  <path d=\"M10 4h4\" />\n</svg>";

        /// <summary>
        /// The shapes are a base plate spanning x 2 to 22 and y 16 to 20, and an arc of radius 8
        /// from (20,16) to (4,16). On top sits a stroke from (12,4) to (12,8) under a crossbar from
        /// x 10 to 14.
        /// </summary>
        public string SvgContent { get; } = "<path d=\"M3 20a1 1 0 0 1-1-1v-1a2 2 0 0 1 2-2h16a2 2 0 0 1 2 2v1a1 1 0 0 1-1 1Z\" />\n<path d=\"M20 16a8 8 0 1 0-16 0\" />\n<path d=\"M12 4v4\" />\n<path d=\"M10 4h4\" />";

        public string Flat { get; } = "<!-- @license lucide-static v0.511.0 - ISC --> <svg class=\"lucide lucide-concierge-bell\" xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" > <path d=\"M3 20a1 1 0 0 1-1-1v-1a2 2 0 0 1 2-2h16a2 2 0 0 1 2 2v1a1 1 0 0 1-1 1Z\" /> <path d=\"M20 16a8 8 0 1 0-16 0\" /> <path d=\"M12 4v4\" /> <path d=\"M10 4h4\" /> </svg>";

        public string FlatNoComments { get; } = "<svg class=\"lucide lucide-concierge-bell\" xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" > <path d=\"M3 20a1 1 0 0 1-1-1v-1a2 2 0 0 1 2-2h16a2 2 0 0 1 2 2v1a1 1 0 0 1-1 1Z\" /> <path d=\"M20 16a8 8 0 1 0-16 0\" /> <path d=\"M12 4v4\" /> <path d=\"M10 4h4\" /> </svg>";

        public string FlatSvgContent { get; } = "<path d=\"M3 20a1 1 0 0 1-1-1v-1a2 2 0 0 1 2-2h16a2 2 0 0 1 2 2v1a1 1 0 0 1-1 1Z\" /> <path d=\"M20 16a8 8 0 1 0-16 0\" /> <path d=\"M12 4v4\" /> <path d=\"M10 4h4\" />";
    }
}
