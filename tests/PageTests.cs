using System.Net;
using System.Text.Json;
using Xunit;

namespace Program.Tests;

public class PageTests(Site site) : IClassFixture<Site>
{
    IEnumerable<JsonElement> Products => site.Catalogue.GetProperty("Products").EnumerateArray();

    static string Text(JsonElement product, string key) => WebUtility.HtmlEncode(product.GetProperty(key).GetString())!;

    // "~/Images/a.gif" as Href resolves it against the site's root.
    static string Resolved(string? path) => path!.Replace("~/", "/");

    static void InOrder(string html, params string[] parts)
    {
        var at = 0;
        foreach (var part in parts)
        {
            at = html.IndexOf(part, at, StringComparison.Ordinal);
            Assert.True(at >= 0, $"missing, or out of order: {part}");
        }
    }

    [Fact]
    public async Task HomePageShowsEachSlideThenATileForEachProductInCatalogueOrder()
    {
        var html = await site.Http.GetStringAsync("");
        var slides = site.Catalogue.GetProperty("Slides").EnumerateArray().Select(s => $"<img src=\"{Resolved(s.GetString())}\" style=\"width:520px");
        var tiles = Products.SelectMany(p => new[] {
            $"<img src={Resolved(p.GetProperty("Image").GetString())} alt=\"\" width=\"124\"",
            $"<a href=\"/productInfo.cshtml/{p.GetProperty("Name")}\" class=\"name\">{Text(p, "Name")}</a>",
            $"<span>Price : {Text(p, "Price")}</span>" });
        InOrder(html, slides.Concat(tiles).ToArray());
    }
}
