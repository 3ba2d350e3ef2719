/*
 * Payment invoice with no SQLite attributes. NotificationsService and TransactionReceiver
 * serialize it to JSON for the payment-success broadcast, often with only some fields set.
 */
using System;

namespace Global.App.Data
{
    public class Invoice
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public long? ReleaseId { get; set; }
        public long? PackageId { get; set; }
        public DateTime Timestamp { get; set; }
        public double Amount { get; set; }
        public string ExtAccountId { get; set; }
        public string ExtInvoiceId { get; set; }
        public string ExtInvoiceNumber { get; set; }
        public InvoiceStatus Status { get; set; }

    }
}
