/*
 * Supplies one icon's SVG in six fixed layouts built from the same three shapes, differing only in
 * license comment, svg wrapper and whether line breaks are kept. Every property is a separate
 * literal, so a shape edit must be copied into all six.
 */
namespace TalreTec.Lucide.Data
{
	public class ReplyAll : ILucideIconData
	{
		public string DirectImport { get; } = @"<!-- @license lucide-static v0.511.0 - ISC -->
<svg
  class=""lucide lucide-reply-all""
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
  <path d=""m12 17-5-5 5-5"" />
  <path d=""M22 18v-2a4 4 0 0 0-4-4H7"" />
  <path d=""m7 17-5-5 5-5"" />
</svg>";

		public string DirectImportNoComments { get; } = @"<svg
  class=""lucide lucide-reply-all""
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
  <path d=""m12 17-5-5 5-5"" />
  <path d=""M22 18v-2a4 4 0 0 0-4-4H7"" />
  <path d=""m7 17-5-5 5-5"" />
</svg>";

		/// <summary>
		/// The arrowheads are the same shape shifted: "m12 17-5-5 5-5" tips at (7,12) and "m7
		/// 17-5-5 5-5" tips at (2,12), five units further left. The shaft runs from (22,18) up to
		/// (22,16), curves with radius 4 to (18,12) and ends at (7,12), the tip of the inner
		/// arrowhead. The outer arrowhead therefore stands free of the line.
		/// </summary>
		public string SvgContent { get; } = @"<path d=""m12 17-5-5 5-5"" />
<path d=""M22 18v-2a4 4 0 0 0-4-4H7"" />
<path d=""m7 17-5-5 5-5"" />";

		public string Flat { get; } = @"<!-- @license lucide-static v0.511.0 - ISC --> <svg class=""lucide lucide-reply-all"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <path d=""m12 17-5-5 5-5"" /> <path d=""M22 18v-2a4 4 0 0 0-4-4H7"" /> <path d=""m7 17-5-5 5-5"" /> </svg>";

		public string FlatNoComments { get; } = @"<svg class=""lucide lucide-reply-all"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <path d=""m12 17-5-5 5-5"" /> <path d=""M22 18v-2a4 4 0 0 0-4-4H7"" /> <path d=""m7 17-5-5 5-5"" /> </svg>";

		public string FlatSvgContent { get; } = @"<path d=""m12 17-5-5 5-5"" /> <path d=""M22 18v-2a4 4 0 0 0-4-4H7"" /> <path d=""m7 17-5-5 5-5"" />";
	}
}
