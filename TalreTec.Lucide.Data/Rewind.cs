/*
 * Keeps one icon's SVG as six literal strings that share two polygons and differ only in license
 * comment, svg wrapper and line layout. The properties are filled independently at construction,
 * so every change to a shape has to be repeated across all six.
 */
namespace TalreTec.Lucide.Data
{
	public class Rewind : ILucideIconData
	{
		public string DirectImport { get; } = @"<!-- @license lucide-static v0.511.0 - ISC -->
<svg
  class=""lucide lucide-rewind""
  xmlns=""http://www.w3.org/2000/svg""
  width=""24""
  height=""24""
  viewBox=""0 0 24 24""
  fill=""none""
  stroke=""currentColor""
  stroke-width=""2""
  stroke-linecap=""round""
  stroke-linejoin=""round""
>
  <polygon points=""11 19 2 12 11 5 11 19"" />
  <polygon points=""22 19 13 12 22 5 22 19"" />
</svg>";

		public string DirectImportNoComments { get; } = @"<svg
  class=""lucide lucide-rewind""
  xmlns=""http://www.w3.org/2000/svg""
  width=""24""
  height=""24""
  viewBox=""0 0 24 24""
  fill=""none""
  stroke=""currentColor""
  stroke-width=""2""
  stroke-linecap=""round""
  stroke-linejoin=""round""
>
  <polygon points=""11 19 2 12 11 5 11 19"" />
  <polygon points=""22 19 13 12 22 5 22 19"" />
</svg>";

		/// <summary>
		/// Each polygon is a triangle. For example, (11,19), (2,12), (11,5) points left with its
		/// tip at (2,12). The trailing repeat of the first point only retraces the closing edge
		/// that a polygon draws anyway. The second triangle is the first moved 11 units right,
		/// tipped at (13,12), so the two point the same way side by side.
		/// </summary>
		public string SvgContent { get; } = @"<polygon points=""11 19 2 12 11 5 11 19"" />
<polygon points=""22 19 13 12 22 5 22 19"" />";

		public string Flat { get; } = @"<!-- @license lucide-static v0.511.0 - ISC --> <svg class=""lucide lucide-rewind"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <polygon points=""11 19 2 12 11 5 11 19"" /> <polygon points=""22 19 13 12 22 5 22 19"" /> </svg>";

		public string FlatNoComments { get; } = @"<svg class=""lucide lucide-rewind"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <polygon points=""11 19 2 12 11 5 11 19"" /> <polygon points=""22 19 13 12 22 5 22 19"" /> </svg>";

		public string FlatSvgContent { get; } = @"<polygon points=""11 19 2 12 11 5 11 19"" /> <polygon points=""22 19 13 12 22 5 22 19"" />";
	}
}
