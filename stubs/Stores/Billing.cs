// Stand-in for the app store's billing service (not rebuilt here). Every purchase is answered unpaid;
// only a test's own call to AnswerPaidForTest, which the tests' assembly alone can see, makes it answer paid.
using System;

namespace Stores
{
    public static class Billing
    {
        private static bool answersPaid;

        // asks the store to buy a product; onResult gets true only when the store says it is paid
        public static void Purchase(string productId, Action<bool> onResult)
        {
            onResult(answersPaid);
        }

        internal static void AnswerPaidForTest(bool paid)
        {
            answersPaid = paid;
        }
    }
}
