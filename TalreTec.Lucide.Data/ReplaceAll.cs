/*
 * Keeps one icon's SVG in six string forms that share the same nine shapes and differ only in
 * wrapper, license comment and line layout. Nothing here transforms one form into another: each
 * property is an independent literal assigned per instance. Editing one shape therefore means
 * finding it in all six and changing each copy identically, or the layouts will draw different
 * pictures.
 */
namespace TalreTec.Lucide.Data
{
	public class ReplaceAll : ILucideIconData
	{
		/// <summary>
		/// With width and height equal to the 24 by 24 viewBox, one unit draws as one pixel at
		/// default size. fill="none" keeps only outlines, and stroke="currentColor" takes its
		/// colour from the surrounding CSS color value.
		/// </summary>
		public string DirectImport { get; } = @"<!-- @license lucide-static v0.511.0 - ISC -->
<svg
  class=""lucide lucide-replace-all""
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
  <path d=""M14 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" />
  <path d=""M14 4a2 2 0 0 1 2-2"" />
  <path d=""M16 10a2 2 0 0 1-2-2"" />
  <path d=""M20 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" />
  <path d=""M20 2a2 2 0 0 1 2 2"" />
  <path d=""M22 8a2 2 0 0 1-2 2"" />
  <path d=""m3 7 3 3 3-3"" />
  <path d=""M6 10V5a 3 3 0 0 1 3-3h1"" />
  <rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" />
</svg>";

		public string DirectImportNoComments { get; } = @"<svg
  class=""lucide lucide-replace-all""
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
  <path d=""M14 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" />
  <path d=""M14 4a2 2 0 0 1 2-2"" />
  <path d=""M16 10a2 2 0 0 1-2-2"" />
  <path d=""M20 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" />
  <path d=""M20 2a2 2 0 0 1 2 2"" />
  <path d=""M22 8a2 2 0 0 1-2 2"" />
  <path d=""m3 7 3 3 3-3"" />
  <path d=""M6 10V5a 3 3 0 0 1 3-3h1"" />
  <rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" />
</svg>";

		/// <summary>
		/// Beyond the shapes shared with Replace, two brackets close the lower right. "M14 14a2 2 0
		/// 0 1 2 2v4a2 2 0 0 1-2 2" curves from (14,14) to (16,16), drops to (16,20) and curves
		/// back to (14,22). The path starting at (20,14) repeats this shape six units to the right,
		/// between x 20 and 22.
		/// </summary>
		public string SvgContent { get; } = @"<path d=""M14 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" />
<path d=""M14 4a2 2 0 0 1 2-2"" />
<path d=""M16 10a2 2 0 0 1-2-2"" />
<path d=""M20 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" />
<path d=""M20 2a2 2 0 0 1 2 2"" />
<path d=""M22 8a2 2 0 0 1-2 2"" />
<path d=""m3 7 3 3 3-3"" />
<path d=""M6 10V5a 3 3 0 0 1 3-3h1"" />
<rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" />";

		public string Flat { get; } = @"<!-- @license lucide-static v0.511.0 - ISC --> <svg class=""lucide lucide-replace-all"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <path d=""M14 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" /> <path d=""M14 4a2 2 0 0 1 2-2"" /> <path d=""M16 10a2 2 0 0 1-2-2"" /> <path d=""M20 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" /> <path d=""M20 2a2 2 0 0 1 2 2"" /> <path d=""M22 8a2 2 0 0 1-2 2"" /> <path d=""m3 7 3 3 3-3"" /> <path d=""M6 10V5a 3 3 0 0 1 3-3h1"" /> <rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" /> </svg>";

		public string FlatNoComments { get; } = @"<svg class=""lucide lucide-replace-all"" xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2"" stroke-linecap=""round"" stroke-linejoin=""round"" > <path d=""M14 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" /> <path d=""M14 4a2 2 0 0 1 2-2"" /> <path d=""M16 10a2 2 0 0 1-2-2"" /> <path d=""M20 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" /> <path d=""M20 2a2 2 0 0 1 2 2"" /> <path d=""M22 8a2 2 0 0 1-2 2"" /> <path d=""m3 7 3 3 3-3"" /> <path d=""M6 10V5a 3 3 0 0 1 3-3h1"" /> <rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" /> </svg>";

		/// <summary>
		/// Only the child shapes, joined by single spaces with no svg element around them. A caller
		/// using this form must supply the wrapper, viewBox and stroke settings itself, or the
		/// shapes render with SVG defaults: black fill and no stroke.
		/// </summary>
		public string FlatSvgContent { get; } = @"<path d=""M14 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" /> <path d=""M14 4a2 2 0 0 1 2-2"" /> <path d=""M16 10a2 2 0 0 1-2-2"" /> <path d=""M20 14a2 2 0 0 1 2 2v4a2 2 0 0 1-2 2"" /> <path d=""M20 2a2 2 0 0 1 2 2"" /> <path d=""M22 8a2 2 0 0 1-2 2"" /> <path d=""m3 7 3 3 3-3"" /> <path d=""M6 10V5a 3 3 0 0 1 3-3h1"" /> <rect x=""2"" y=""14"" width=""8"" height=""8"" rx=""2"" />";
	}
}
