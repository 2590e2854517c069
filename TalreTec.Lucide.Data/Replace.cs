/*
 * Stores one icon's SVG markup in six string layouts that all carry the same seven shapes, so any
 * geometry change has to be repeated in every property. The flat forms are the multi-line ones
 * with each line break and its indentation folded into a single space. That is why " > " stands
 * apart before the first child in them.
 */
namespace TalreTec.Lucide.Data
{
	public class Replace : ILucideIconData
	{
		/// <summary>
		/// In a verbatim literal a doubled quote yields one quote character, and line breaks are
		/// kept exactly as written, so this text holds real newlines and leading spaces.
		/// </summary>
		public string DirectImport { get; } = @"<!-- @license lucide-static v0.511.0 - ISC -->
<svg
  class=""lucide lucide-replace""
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
  <path d=""M14 4a2 2 0 0 1 2-2"" />
  <path d=""M16 10a2 2 0 0 1-2-2"" />
  <path d=""M20 2a2 2 0 0 1 2 2"" />
  <path d=""M22 8a2 2 0 0 1-2 2"" />
  <path d=""m3 7 3 3 3-3"" />
  <path d=""M6 10V5a3 3 0 0 1 3-3h1"" />
  <rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" />
</svg>";

		public string DirectImportNoComments { get; } = @"<svg
  class=""lucide lucide-replace""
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
  <path d=""M14 4a2 2 0 0 1 2-2"" />
  <path d=""M16 10a2 2 0 0 1-2-2"" />
  <path d=""M20 2a2 2 0 0 1 2 2"" />
  <path d=""M22 8a2 2 0 0 1-2 2"" />
  <path d=""m3 7 3 3 3-3"" />
  <path d=""M6 10V5a3 3 0 0 1 3-3h1"" />
  <rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" />
</svg>";

		/// <summary>
		/// The rect spans (2,14) to (10,22) with corners rounded by 2. "m3 7 3 3 3-3" is a downward
		/// arrowhead tipped at (6,10), where the next stroke starts, rises to (6,5), curves to
		/// (9,2) and ends at (10,2). The four radius-2 arcs draw only the corners of a box from
		/// (14,2) to (22,10). For example, "M14 4a2 2 0 0 1 2-2" turns from (14,4) to (16,2), which
		/// leaves the box's sides open.
		/// </summary>
		public string SvgContent { get; } = @"<path d=""M14 4a2 2 0 0 1 2-2"" />
<path d=""M16 10a2 2 0 0 1-2-2"" />
<path d=""M20 2a2 2 0 0 1 2 2"" />
<path d=""M22 8a2 2 0 0 1-2 2"" />
<path d=""m3 7 3 3 3-3"" />
<path d=""M6 10V5a3 3 0 0 1 3-3h1"" />
<rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" />";

		public string Flat { get; } = @"<!-- @license lucide-static v0.511.0 - ISC --> <svg class=""lucide lucide-replace"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <path d=""M14 4a2 2 0 0 1 2-2"" /> <path d=""M16 10a2 2 0 0 1-2-2"" /> <path d=""M20 2a2 2 0 0 1 2 2"" /> <path d=""M22 8a2 2 0 0 1-2 2"" /> <path d=""m3 7 3 3 3-3"" /> <path d=""M6 10V5a3 3 0 0 1 3-3h1"" /> <rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" /> </svg>";

		public string FlatNoComments { get; } = @"<svg class=""lucide lucide-replace"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <path d=""M14 4a2 2 0 0 1 2-2"" /> <path d=""M16 10a2 2 0 0 1-2-2"" /> <path d=""M20 2a2 2 0 0 1 2 2"" /> <path d=""M22 8a2 2 0 0 1-2 2"" /> <path d=""m3 7 3 3 3-3"" /> <path d=""M6 10V5a3 3 0 0 1 3-3h1"" /> <rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" /> </svg>";

		public string FlatSvgContent { get; } = @"<path d=""M14 4a2 2 0 0 1 2-2"" /> <path d=""M16 10a2 2 0 0 1-2-2"" /> <path d=""M20 2a2 2 0 0 1 2 2"" /> <path d=""M22 8a2 2 0 0 1-2 2"" /> <path d=""m3 7 3 3 3-3"" /> <path d=""M6 10V5a3 3 0 0 1 3-3h1"" /> <rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" />";
	}
}
