/*
 * Two theme values with fixed numbers: Kitabu 0, Hadithi 1.
 */
using Newtonsoft.Json;
using RestSharp.Serializers;

namespace Global.App.Data
{
    public enum Theme
    { 
        Kitabu = 0,

        Hadithi = 1

    }
}
