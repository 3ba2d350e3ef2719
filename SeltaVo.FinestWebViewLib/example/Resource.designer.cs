namespace SeltaVo.FinestWebViewLib.Example
{
    /// <summary>
    /// The example's R: the ids of its layout and views.
    /// </summary>
    public partial class Resource
    {
        public class Id
        {
            public const int open = 2131361793;
            public const int events = 2131361794;
        }

        public class Layout
        {
            public const int main = 2131427329;
        }
    }
}
