/*
 * Creates productInfo instances through a private static method; its own constructor is private.
 */
namespace __ASP {
    internal class FastObjectFactory_app_code {
        
        private FastObjectFactory_app_code() {
        }
        
        private static object Create_ASP_productInfo() {
            return new ASP.productInfo();
        }
    }
}
