/*
 * Receives the confirmed-transaction broadcast and, when its transaction_extras map holds an
 * amount, sends this app's own package the same payment-success action that NotificationsService
 * uses. The Invoice it carries has only ExtInvoiceNumber set, so receivers get the invoice number
 * and default values elsewhere. Exported = false keeps senders outside the app from reaching this
 * receiver.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace Global.App.Services
{
    [BroadcastReceiver(Enabled = true, Exported = false)]
    [IntentFilter(new[] { "com.lorroVel.mainapp.CONFIRMED_TRANSACTION" })]
    public class TransactionReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var uuid = intent.GetStringExtra("uuid");

            if (intent.HasExtra("transaction_extras"))
            {
                // The serializable extra must be a Dictionary of string to string, or the cast
                // throws.
                var transactionExtras = (Dictionary<string, string>)intent.GetSerializableExtra("transaction_extras");
                if (transactionExtras.ContainsKey("amount")){

                    var amount = transactionExtras["amount"];
                    // Once amount is present, invoiceNumber must be too, or the indexer throws
                    // KeyNotFoundException.
                    var invoiceNumber =  transactionExtras["invoiceNumber"];

                    var transactionConfirmedIntent = new Intent("com.lorrovel.mainapp.PAYMENTSUCCESS");
                    transactionConfirmedIntent.SetPackage(context.PackageName);
                    transactionConfirmedIntent.PutExtra("invoice", Newtonsoft.Json.JsonConvert.SerializeObject(new Data.Invoice { ExtInvoiceNumber = invoiceNumber }));
                    context.SendBroadcast(transactionConfirmedIntent);
                }

            }
        }
    }
}
