// Stand-in for the Javax.Xml.Transform.Stream namespace of Mono.Android, which the app imports without using a type of it.
namespace Javax.Xml.Transform.Stream
{
    public class StreamResult : Java.Lang.Object
    {
        StreamResult()
        {
        }
    }
}
