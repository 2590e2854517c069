// Stand-in for Jalsavo's report endpoint, which ReportService (Jalsavo.SeltaVex.Services.Report)
// posts support reports to. It accepts the multipart/form-data POST on /reports, stores the form
// fields (fields.txt) and the files of each report in a folder of its own under Reports:Folder
// (default: "reports" beside the project) and answers the report's reference, a running number.
using System.Text;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();

var root = Path.GetFullPath(app.Configuration["Reports:Folder"]
    ?? Path.Combine(app.Environment.ContentRootPath, "reports"));
Directory.CreateDirectory(root);
var gate = new object();

app.MapPost("/reports", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();

    // The next number follows the highest folder already there, so numbers survive a restart.
    string reference, folder;
    lock (gate)
    {
        var last = Directory.GetDirectories(root, "SR-*")
            .Select(dir => int.TryParse(Path.GetFileName(dir)[3..], out var n) ? n : 0)
            .DefaultIfEmpty(0)
            .Max();
        reference = $"SR-{last + 1:D6}";
        folder = Path.Combine(root, reference);
        Directory.CreateDirectory(folder);
    }

    var fields = new StringBuilder();
    foreach (var (key, value) in form)
        fields.AppendLine($"{key}: {value}");
    foreach (var file in form.Files)
        fields.AppendLine($"file {file.Name}: {file.FileName} ({file.ContentType}, {file.Length} bytes)");
    await File.WriteAllTextAsync(Path.Combine(folder, "fields.txt"), fields.ToString());

    foreach (var file in form.Files)
    {
        await using var target = File.Create(Path.Combine(folder, Path.GetFileName(file.FileName)));
        await file.CopyToAsync(target);
    }

    app.Logger.LogInformation("Stored report {Reference} in {Folder}", reference, folder);
    return Results.Text(reference);
});

app.Run();
