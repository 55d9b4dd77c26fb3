// Stand-in for the payment gateways' servers: which payments were made (only those a test marked paid) and
// the gateways' running numbers.
using System.Collections.Concurrent;
using System.Threading;

namespace PaymentGateway
{
    public static class Ledger
    {
        private static readonly ConcurrentDictionary<string, bool> Paid = new ConcurrentDictionary<string, bool>();
        private static long _lastNumber = 100000;

        public static void MarkPaid(string gateway, string reference)
        {
            Paid[Key(gateway, reference)] = true;
        }

        public static bool IsPaid(string gateway, string reference)
        {
            return reference != null && Paid.ContainsKey(Key(gateway, reference));
        }

        public static long NextNumber()
        {
            return Interlocked.Increment(ref _lastNumber);
        }

        private static string Key(string gateway, string reference)
        {
            return (gateway ?? string.Empty).ToLowerInvariant() + "\n" + reference;
        }
    }
}
