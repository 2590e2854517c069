namespace TalreTec.Lucide.Data;

/// <summary>
/// One icon's svg markup in six forms: the file as published (with and without its licence
/// comment), the shapes inside the svg element, and each of these flattened to one line.
/// </summary>
public interface ILucideIconData
{
    string DirectImport { get; }
    string DirectImportNoComments { get; }
    string SvgContent { get; }
    string Flat { get; }
    string FlatNoComments { get; }
    string FlatSvgContent { get; }
}
