// Stand-in for the IAP_Manager billing plugin and its listener interface Zalvilin_InAPP. No
// store is reached: every purchase answers unpaid (PurchaseFailed), unless a test's own call has
// set AnswerPaidForTests.
using System;

namespace UnityEngine.Purchasing
{
    public interface Zalvilin_InAPP
    {
        void PurchaseSuccessful(string sku);
        void PurchaseFailed(string sku);
    }

    public static class IAP_Manager
    {
        /// <summary>Only tests set this; it makes purchases answer paid.</summary>
        public static bool AnswerPaidForTests;

        public static void PurchaseItem(string sku, Zalvilin_InAPP listener)
        {
            Console.WriteLine("billing: purchase of " + sku + (AnswerPaidForTests ? " paid" : " not paid"));
            if (AnswerPaidForTests) listener.PurchaseSuccessful(sku);
            else listener.PurchaseFailed(sku);
        }
    }
}
