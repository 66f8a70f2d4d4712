/*
 * Renders product HTML fragments for the site's pages: a product detail form, a catalogue tile, a
 * shopping cart entry and a slideshow image. Each public static method returns a HelperResult that
 * wraps a writer lambda, so no markup is produced until the caller renders that result. When it
 * runs, the lambda writes fixed markup and the method's arguments to the supplied writer in
 * document order. The methods share no state with one another. Image and link URLs go through Href
 * and the static Context, so rendering depends on the current request.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;


#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    /// Holds only static markup helpers, a parameterless constructor and a static accessor, so an
    /// instance carries no state of its own.
    /// </summary>
    public class productInfo : System.Web.WebPages.HelperPage
    {
        /// <summary>
        /// Builds a post form with the product photo, underlined name, description, features and
        /// price, followed by an add-to-cart button. Every argument is a string written as given,
        /// so Price is never formatted: Price "20" renders as "Price = 20".
        /// </summary>
        public static System.Web.WebPages.HelperResult product(string name, string image, string Price, string description, string features)
        {
            // The lambda receives whatever writer the HelperResult is rendered to, and the markup
            // order below is the output order.
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "           <form");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " method=\"post\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " target=\"Add\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, ">\r\n                <div");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " class=\"photos\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, ">\r\n\t\t\t\t\t<img");

                // Href resolves an app-relative "~" path against the application root. For
                // example, "~/Images/a.jpg" under root "/shop" becomes "/shop/Images/a.jpg". The
                // value is written after "src=" with no surrounding quotes.
                System.Web.WebPages.HelperPage.WriteAttributeTo(__razor_helper_writer, "src", System.Tuple.Create(" src=", 372), System.Tuple.Create("", 389), 
                new System.Web.WebPages.AttributeValue[] {(System.Web.WebPages.AttributeValue)(System.Tuple.Create(System.Tuple.Create("", 377), System.Tuple.Create<object, int>(
                          Href(image)
                , 377), false))});

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " alt=\"\"");

                // The width and height are fixed at 227 by 215 pixels whatever the source image's
                // size, so the browser scales every photo to that box.
                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " width=\"227\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " height=\"215\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " /><br />\r\n\t\t\t\t\t");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "\r\n\t\t\t\t</div>\r\n                <div");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " class=\"description\"");

                // The long run of tabs is only whitespace inside the div and has no effect on how
                // the page looks.
                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, ">\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t" +
                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t" +
                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t" +
                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t" +
                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t<p><u>");

                // WriteTo HTML-encodes string values, whereas WriteLiteralTo writes raw text. A
                // name containing "<b>" therefore shows as visible text and does not become
                // markup.
                System.Web.WebPages.HelperPage.WriteTo(__razor_helper_writer, 
                name
                );

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "</u></p>\r\n\t\t\t\t\t<p>");

                System.Web.WebPages.HelperPage.WriteTo(__razor_helper_writer, 
                    description
                );

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "</p>\r\n\t\t\t\t\t<p><strong>Short features:</strong></p>\r\n\t\t\t\t\t<p>");

                System.Web.WebPages.HelperPage.WriteTo(__razor_helper_writer, 
                 features
                );

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "</p>\r\n                    <p></p>\r\n                    <p></p>\r\n                    \r\n   " +
                "                 <span");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " class=\"price\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, ">Price = ");

                System.Web.WebPages.HelperPage.WriteTo(__razor_helper_writer, 
              Price
                );

                // A button with no type attribute defaults to submit in HTML. Clicking it posts
                // the enclosing form. The form has no action, so the post goes to the current URL,
                // and its target sends the response to the window or frame named "Add".
                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "</span>\r\n\t\t\t\t\t<button>Add to Cart</button><img");

                // The cart icon always comes from the same app-relative path, resolved the same
                // way as the product image.
                System.Web.WebPages.HelperPage.WriteAttributeTo(__razor_helper_writer, "src", System.Tuple.Create(" src=", 1046), System.Tuple.Create("", 1078), 
                new System.Web.WebPages.AttributeValue[] {(System.Web.WebPages.AttributeValue)(System.Tuple.Create(System.Tuple.Create("", 1051), System.Tuple.Create<object, int>(
                                                                                                        Href("~/Images/carts.gif")
                , 1051), false))});

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " alt=\"\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " width=\"16\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " height=\"24\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " class=\"carts\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " />\r\n\t\t\t\t</div>  \r\n            </form>\r\n");
            }
            );
        }

        /// <summary>
        /// Writes a 180 by 200 pixel catalogue tile. It holds a 124 by 90 thumbnail, the product
        /// name linked to the product page, and the price after "Price : ".
        /// </summary>
        public static System.Web.WebPages.HelperResult defaultProducts(string image, string Name, string price)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "   <div");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " class=\"item\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " style=\"width: 180px;height: 200px\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, ">\r\n            \r\n\t\t\t\t<img");

                System.Web.WebPages.HelperPage.WriteAttributeTo(__razor_helper_writer, "src", System.Tuple.Create(" src=", 1315), System.Tuple.Create("", 1332), 
                new System.Web.WebPages.AttributeValue[] {(System.Web.WebPages.AttributeValue)(System.Tuple.Create(System.Tuple.Create("", 1320), System.Tuple.Create<object, int>(
                          Href(image)
                , 1320), false))});

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " alt=\"\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " width=\"124\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " height=\"90\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " />\r\n                        <span ><a");

                // Href appends Name to the resolved page path as an extra path segment. For
                // example, Name "Lamp" under root "/" yields "/productInfo.cshtml/Lamp". Unlike
                // the src attributes, this prefix and suffix include the quotes around the value.
                System.Web.WebPages.HelperPage.WriteAttributeTo(__razor_helper_writer, "href", System.Tuple.Create(" href=\"", 1401), System.Tuple.Create("\"", 1443), 
                new System.Web.WebPages.AttributeValue[] {(System.Web.WebPages.AttributeValue)(System.Tuple.Create(System.Tuple.Create("", 1408), System.Tuple.Create<object, int>(
                                                             Href("~/productInfo.cshtml", Name)
                , 1408), false))});

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " class=\"name\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, ">");

                // The same Name is written a second time as the link text, HTML-encoded here,
                // while in the href above it has gone through Href.
                System.Web.WebPages.HelperPage.WriteTo(__razor_helper_writer, 
                                                                                      Name
                );

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "</a></span>\r\n                        <span>Price : ");

                System.Web.WebPages.HelperPage.WriteTo(__razor_helper_writer, 
                                 price
                );

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "</span>\r\n                        \r\n               \r\n   </div>\r\n");
            }
            );
        }
        
        /// <summary>
        /// Writes one cart entry as a 700-pixel-wide light blue panel. The panel shows a 150 by 150
        /// image, the product name, description and price, and a "Remove from Cart" link. Unlike
        /// product, it takes no features argument and renders no form.
        /// </summary>
        public static System.Web.WebPages.HelperResult CartProducts(string name, string image, string Price, string description)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "       <div");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " class=\"item\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, ">\r\n               \r\n                <div");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " class=\"description\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " style=\"width:700px;background-color: #b3d5ee;margin-top: 13px;margin-bottom: 15px" +
                "\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, ">\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t" +
                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t" +
                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t" +
                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t" +
                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t    \r\n                        <br></br>\r\n                  " +
                "      <img");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " style=\"height:150px;width:150px\"");

                // Here the prefix is "src=" with no leading space, so the text lands directly
                // after the closing quote of the style attribute written just before.
                System.Web.WebPages.HelperPage.WriteAttributeTo(__razor_helper_writer, "src", System.Tuple.Create("src=", 2098), System.Tuple.Create("", 2114), 
                new System.Web.WebPages.AttributeValue[] {(System.Web.WebPages.AttributeValue)(System.Tuple.Create(System.Tuple.Create("", 2102), System.Tuple.Create<object, int>(
                                                 Href(image)
                , 2102), false))});

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " alt=\"\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "/><br />\r\n                        <span ><p><strong>Product Name : </str" +
                "ong><u>");

                System.Web.WebPages.HelperPage.WriteTo(__razor_helper_writer, 
                                                                                                              name
                );

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "</u></p>\r\n\t\t\t\t\t    <br></br>\r\n                        <p><strong>Product" +
                " Description : </strong>");

                System.Web.WebPages.HelperPage.WriteTo(__razor_helper_writer, 
                                                                                                                                          description
                );

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "</p>\r\n\t\t\t\t\t    <br></br>\r\n                        <p><strong>Product " +
                "Price : </strong> ");

                // Price is written after a literal that ends in a space, so "Product Price : " and
                // the value are separated by that space plus the whitespace inside the strong
                // markup.
                System.Web.WebPages.HelperPage.WriteTo(__razor_helper_writer, 
                                                                                                                      Price
                );

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "        </p><a");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " href=\"#\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, ">Remove from Cart</a></span>\r\n                        \r\n                        \r\n " +
                "                       <br></br>\r\n                        <br></br>\r\n       " +
                "         </div>\r\n            \r\n               \r\n       </div>  \r\n");
            }
            );
        }
        
    
        /// <summary>
        /// Writes a single 520 by 190 pixel image for a slideshow. If the image cannot be loaded,
        /// the browser shows "No Image found" as alt text in its place.
        /// </summary>
        public static System.Web.WebPages.HelperResult SlidesH(string image)
        {
            return new System.Web.WebPages.HelperResult(__razor_helper_writer => {
                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, "        <img");

                System.Web.WebPages.HelperPage.WriteAttributeTo(__razor_helper_writer, "src", System.Tuple.Create(" src=\"", 2702), System.Tuple.Create("\"", 2720), 
                new System.Web.WebPages.AttributeValue[] {(System.Web.WebPages.AttributeValue)(System.Tuple.Create(System.Tuple.Create("", 2708), System.Tuple.Create<object, int>(
                 Href(image)
                , 2708), false))});

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " style=\"width:520px;height: 190px\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, " alt=\"No Image found\"");

                System.Web.WebPages.HelperPage.WriteLiteralTo(__razor_helper_writer, ">\r\n");
            }
            );
        }

        /// <summary>
        /// A public parameterless constructor is needed so that instances can be created with "new
        /// productInfo()" without arguments.
        /// </summary>
        public productInfo()
        {
        }

        /// <summary>
        /// Reads the application object through the static Context of the current request. This
        /// makes it meaningful only while a request is being processed.
        /// </summary>
        protected static System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return System.Web.WebPages.HelperPage.Context.ApplicationInstance;
            }
        }
    }
}
#pragma warning restore 1591
