/*
 * Provides one icon's SVG as six literal strings: full element or children only, with or without
 * the license comment, multi-line or single-line. The two shapes are identical in every form, and
 * no code links the properties, so each copy must be kept in step by hand.
 */
namespace TalreTec.Lucide.Data
{
	public class Reply : ILucideIconData
	{
		public string DirectImport { get; } = @"<!-- @license lucide-static v0.511.0 - ISC -->
<svg
  class=""lucide lucide-reply""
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
  <path d=""M20 18v-2a4 4 0 0 0-4-4H4"" />
  <path d=""m9 17-5-5 5-5"" />
</svg>";

		public string DirectImportNoComments { get; } = @"<svg
  class=""lucide lucide-reply""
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
  <path d=""M20 18v-2a4 4 0 0 0-4-4H4"" />
  <path d=""m9 17-5-5 5-5"" />
</svg>";

		/// <summary>
		/// "M20 18v-2a4 4 0 0 0-4-4H4" rises from (20,18) to (20,16), bends with radius 4 to
		/// (16,12) (sweep flag 0, counter-clockwise) and runs left to (4,12). "m9 17-5-5 5-5" goes
		/// (9,17) to (4,12) to (9,7), so the arrowhead's tip lands exactly on the shaft's end.
		/// </summary>
		public string SvgContent { get; } = @"<path d=""M20 18v-2a4 4 0 0 0-4-4H4"" />
<path d=""m9 17-5-5 5-5"" />";

		public string Flat { get; } = @"<!-- @license lucide-static v0.511.0 - ISC --> <svg class=""lucide lucide-reply"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <path d=""M20 18v-2a4 4 0 0 0-4-4H4"" /> <path d=""m9 17-5-5 5-5"" /> </svg>";

		public string FlatNoComments { get; } = @"<svg class=""lucide lucide-reply"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <path d=""M20 18v-2a4 4 0 0 0-4-4H4"" /> <path d=""m9 17-5-5 5-5"" /> </svg>";

		public string FlatSvgContent { get; } = @"<path d=""M20 18v-2a4 4 0 0 0-4-4H4"" /> <path d=""m9 17-5-5 5-5"" />";
	}
}
