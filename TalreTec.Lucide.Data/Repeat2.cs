/*
 * Holds one icon's SVG markup as six fixed strings that differ only in layout: with or without the
 * leading license comment, as a whole svg element or as its child shapes alone, and spread over
 * several lines or collapsed onto one. No code computes them. Each get-only property is set when
 * an instance is built, so a shape change has to be made by hand in all six to keep them in step.
 */
namespace TalreTec.Lucide.Data
{
	public class Repeat2 : ILucideIconData
	{
		/// <summary>
		/// The first path, "m2 9 3-3 3 3", runs from (2,9) to (5,6) to (8,9), an upward arrowhead
		/// whose tip meets the top of the vertical stroke ending at (5,6). The third path is the
		/// mirror case: a downward arrowhead tipped at (19,18), where the right stroke ends.
		/// </summary>
		public string DirectImport { get; } = @"<!-- @license lucide-static v0.511.0 - ISC -->
<svg
  class=""lucide lucide-repeat-2""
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
  <path d=""m2 9 3-3 3 3"" />
  <path d=""M13 18H7a2 2 0 0 1-2-2V6"" />
  <path d=""m22 15-3 3-3-3"" />
  <path d=""M11 6h6a2 2 0 0 1 2 2v10"" />
</svg>";

		public string DirectImportNoComments { get; } = @"<svg
  class=""lucide lucide-repeat-2""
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
  <path d=""m2 9 3-3 3 3"" />
  <path d=""M13 18H7a2 2 0 0 1-2-2V6"" />
  <path d=""m22 15-3 3-3-3"" />
  <path d=""M11 6h6a2 2 0 0 1 2 2v10"" />
</svg>";

		public string SvgContent { get; } = @"<path d=""m2 9 3-3 3 3"" />
<path d=""M13 18H7a2 2 0 0 1-2-2V6"" />
<path d=""m22 15-3 3-3-3"" />
<path d=""M11 6h6a2 2 0 0 1 2 2v10"" />";

		public string Flat { get; } = @"<!-- @license lucide-static v0.511.0 - ISC --> <svg class=""lucide lucide-repeat-2"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <path d=""m2 9 3-3 3 3"" /> <path d=""M13 18H7a2 2 0 0 1-2-2V6"" /> <path d=""m22 15-3 3-3-3"" /> <path d=""M11 6h6a2 2 0 0 1 2 2v10"" /> </svg>";

		public string FlatNoComments { get; } = @"<svg class=""lucide lucide-repeat-2"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <path d=""m2 9 3-3 3 3"" /> <path d=""M13 18H7a2 2 0 0 1-2-2V6"" /> <path d=""m22 15-3 3-3-3"" /> <path d=""M11 6h6a2 2 0 0 1 2 2v10"" /> </svg>";

		public string FlatSvgContent { get; } = @"<path d=""m2 9 3-3 3 3"" /> <path d=""M13 18H7a2 2 0 0 1-2-2V6"" /> <path d=""m22 15-3 3-3-3"" /> <path d=""M11 6h6a2 2 0 0 1 2 2v10"" />";
	}
}
