// Stand-in for the app store's billing: every purchase answers unpaid, but after a test's own Pay.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public static class Store
    {
        static readonly HashSet<string> paid = new HashSet<string>();
        public static void Pay(string productId) => paid.Add(productId);
        public static bool Buy(string productId) => paid.Remove(productId);
    }
}
