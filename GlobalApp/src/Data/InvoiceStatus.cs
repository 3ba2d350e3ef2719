/*
 * Two invoice payment states with fixed stored values: Unpaid 0, Paid 1.
 */
using Newtonsoft.Json;
using RestSharp.Serializers;
using SQLite;

namespace Global.App.Data
{
    public enum InvoiceStatus
    { 
        Unpaid = 0,
        Paid = 1
    }
}
