// Stand-in for the game's two outside web hosts -- the time server
// (www.time-server.example) and the highscore server (highscores.example).
// This is NOT the real servers: it is a small local fake for running the game
// without Unity. The game reaches it through an HTTP proxy
// (http_proxy=http://127.0.0.1:5080), so requests arrive in absolute form;
// routing uses only the path and ignores the host.
//
// Run: dotnet run --project stubs/Servers -- --urls http://127.0.0.1:5080
// Tests: var app = Servers.Build(new[] { "--urls", "http://127.0.0.1:0" });
//        await app.StartAsync(); var url = app.Urls.First();

using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

public static class Servers
{
    // One kept highscore entry; Seq orders ties (earlier post first).
    private sealed record Entry(string Name, long Score, string ImgNum, string ScoreString, long Seq);

    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var app = builder.Build();

        // Same default as the game's HSController.secretKey.
        string secretKey = app.Configuration["SecretKey"] ?? "YOUR_SECRET_KEY";
        var entries = new ConcurrentDictionary<string, Entry>();
        long seq = 0;

        // Time server: current UTC time, readable by Convert.ToDateTime(string).
        app.MapGet("/time.php", () =>
            Results.Text(DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));

        // Highscore server: add/replace the entry for uniqueID if the hash checks out.
        app.MapGet("/gamedata/addscore.php", (HttpRequest req) =>
        {
            string Q(string key) => req.Query[key].ToString();
            string uniqueID = Q("uniqueID"), name = Q("name"), score = Q("score"),
                   imgnum = Q("imgnum"), scorestring = Q("scorestring"), hash = Q("hash");

            string expected = Convert.ToHexStringLower(
                MD5.HashData(Encoding.UTF8.GetBytes(name + score + imgnum + scorestring + secretKey)));
            if (!string.Equals(hash, expected, StringComparison.OrdinalIgnoreCase))
                return Results.Text("bad hash", statusCode: StatusCodes.Status403Forbidden);
            if (!long.TryParse(score, NumberStyles.Integer, CultureInfo.InvariantCulture, out long scoreValue))
                return Results.Text("bad score", statusCode: StatusCodes.Status400BadRequest);

            entries[uniqueID] = new Entry(name, scoreValue, imgnum, scorestring, Interlocked.Increment(ref seq));
            return Results.Text("");
        });

        // Highscore list: top 30, highest score first, "name|scorestring|imgnum" joined by ';'.
        app.MapGet("/gamedata/display.php", () =>
            Results.Text(string.Join(';', entries.Values
                .OrderByDescending(e => e.Score).ThenBy(e => e.Seq)
                .Take(30)
                .Select(e => $"{e.Name}|{e.ScoreString}|{e.ImgNum}"))));

        return app;
    }
}
