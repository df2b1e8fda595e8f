// Stand-in for the EInvoiceKSADemo helper library, which cannot be had here.
// The program uses one member of it: the ZATCA API address that the Safe Link window sets from App.config.
namespace EInvoiceKSADemo.Helpers.Zatca
{
    public static class SharedData
    {
        public static string APIUrl { get; set; }
    }
}

namespace EInvoiceKSADemo.NETFramework.Helpers
{
    // Two files import this namespace and use nothing from it; a namespace needs a type to exist.
    public static class Helpers { }
}
