/*
 * Fetches the site's pages over HTTP through the shared Site fixture and checks the HTML against
 * the catalogue JSON. Each expected fragment is built from a catalogue entry, with text
 * HTML-encoded and "~/" paths made root-relative. InOrder then requires every fragment to appear
 * after the one before it. The tests cover the home page, each product page and its images,
 * posting to a product page, and a product name the catalogue lacks.
 */
using System.Net;
using System.Text.Json;
using Xunit;

namespace Program.Tests;

public class PageTests(Site site) : IClassFixture<Site>
{
    IEnumerable<JsonElement> Products => site.Catalogue.GetProperty("Products").EnumerateArray();

    /// <summary>
    /// Encodes the value so that the expected text matches what the page emits for characters such
    /// as &amp; or &lt;.
    /// </summary>
    static string Text(JsonElement product, string key) => WebUtility.HtmlEncode(product.GetProperty(key).GetString())!;

    // "~/Images/a.gif" as Href resolves it against the site's root.
    static string Resolved(string? path) => path!.Replace("~/", "/");

    static void InOrder(string html, params string[] parts)
    {
        var at = 0;
        foreach (var part in parts)
        {
            // Each search starts where the previous part was found. For parts "a","b" in "ba", "a"
            // is found at 1, and searching for "b" from 1 gives -1, so the assertion fails.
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

    [Fact]
    public async Task ProductPageShowsTheCardWithCatalogueTextHtmlEncoded()
    {
        // The catalogue holds text that HTML-encoding changes, so the checks below see the encoding.
        Assert.Contains(Products, p => Text(p, "Description") + Text(p, "Features") != p.GetProperty("Description").GetString() + p.GetProperty("Features").GetString());
        foreach (var p in Products)
        {
            var image = Resolved(p.GetProperty("Image").GetString());
            InOrder(await site.Http.GetStringAsync($"productInfo.cshtml/{p.GetProperty("Name")}"),
                "<form method=\"post\" target=\"Add\">", $"<img src={image} alt=\"\" width=\"227\"",
                $"<p><u>{Text(p, "Name")}</u></p>", $"<p>{Text(p, "Description")}</p>", $"<p>{Text(p, "Features")}</p>",
                $"Price = {Text(p, "Price")}</span>", "<button>Add to Cart</button><img src=/Images/carts.gif");
            // Every product image the page links to must also be served.
            Assert.Equal(HttpStatusCode.OK, (await site.Http.GetAsync(image)).StatusCode);
        }
        Assert.Equal(HttpStatusCode.OK, (await site.Http.GetAsync("Images/carts.gif")).StatusCode);
    }

    [Fact]
    public async Task AddToCartPostShowsTheCartEntryInsteadOfTheCard()
    {
        var p = Products.First();
        // The form body is empty, so the post itself is what turns the card into the cart entry.
        var response = await site.Http.PostAsync($"productInfo.cshtml/{p.GetProperty("Name")}", new FormUrlEncodedContent([]));
        var html = await response.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        InOrder(html, $"src={Resolved(p.GetProperty("Image").GetString())} alt=\"\"", $"Product Name : </strong><u>{Text(p, "Name")}</u>",
            $"Product Description : </strong>{Text(p, "Description")}</p>", $"Product Price : </strong> {Text(p, "Price")}", "Remove from Cart");
        // The card's button must be gone once the cart entry is shown.
        Assert.DoesNotContain("Add to Cart", html);
    }

    [Fact]
    public async Task ProductPageForANameTheCatalogueLacksAnswers404()
    {
        Assert.Equal(HttpStatusCode.NotFound, (await site.Http.GetAsync("productInfo.cshtml/NoSuchThing")).StatusCode);
    }
}
