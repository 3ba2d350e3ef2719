/*
 * Drives the browser library's example app on a stub device, and checks that a Java-side call to
 * an overridden builder method reaches the C# override and its base call. The first test starts a
 * device in a fresh data directory. It opens a page, follows a link and backs out, then reads the
 * example activity's screen for the logged page events. The second test works on a builder alone
 * through the stub JavaVM, with no device.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;
using SeltaVo.FinestWebViewLib;
using Stubs.Device;
using Xunit;

namespace GlobalApp.Tests
{
    public class BrowserTests
    {
        [Fact]
        public void ExampleOpensThePageAndHearsItsEvents()
        {
            // The value is discarded; the property is read only for the effect of reading it,
            // before Device.Start runs.
            _ = TestDevice.Server;
            // A GUID-named folder under the temp path gives each run its own data directory.
            var device = Device.Start(typeof(SeltaVo.FinestWebViewLib.Example.MainActivity).Assembly, Path.Combine(Path.GetTempPath(), "browser-" + Guid.NewGuid().ToString("N")));
            try
            {
                var browser = device.Run("tap open");
                Assert.Contains("TextView \"Example page\"", browser);
                Assert.Contains("TextView \"http://news-site.example/example/\"", browser);
                Assert.Contains("| A page for the browser's example.", browser);
                Assert.DoesNotContain("SwipeRefreshLayout", browser);
                Assert.DoesNotContain("(\"Forward\")", browser);

                Assert.Contains("| The second page.", device.Run("link Next page"));
                // The first back leaves the second page and the second back closes the browser, so
                // the screen after it is the example's own activity.
                device.Run("back");
                var example = device.Run("back");

                Assert.Contains("(MainActivity)", example);
                // The expected "\\n" is a literal backslash followed by n in the screen text, not
                // a line break.
                Assert.Contains("OnPageStarted http://news-site.example/example/next/\\n", example);
                Assert.Contains("OnPageFinished http://news-site.example/example/next/\\n", example);
                Assert.Empty(device.Crashes);
            }
            finally
            {
                // Stop sits in finally so that a failed assertion still shuts the device down.
                device.Stop();
            }
        }

        /// <summary>
        /// Counts each TitleDefault call and upper-cases the title before handing it to the base
        /// builder, so a test can see that the override ran and that the base call changed the Java
        /// object.
        /// </summary>
        class TitleBuilder : FinestWebView.Builder
        {
            public int Calls;

            public TitleBuilder() : base(new Android.App.Application())
            {
            }

            public override FinestWebView.Builder TitleDefault(string titleDefault)
            {
                Calls++;
                return base.TitleDefault(titleDefault.ToUpperInvariant());
            }
        }

        [Fact]
        public void BaseCallFromAnOverrideReachesTheJavaSide()
        {
            var builder = new TitleBuilder();
            var java = JavaVM.Get(builder.Handle);

            // Calls titleDefault by its JNI name and signature, as Java code would, with a
            // lower-case title.
            var returned = JavaVM.CallVirtual(java, "titleDefault.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "habari");

            // One call, the upper-cased value in the Java field and the returned object mapping
            // back to this same C# peer together show that the Java call went through the override
            // and base back to Java.
            Assert.Equal(1, builder.Calls);
            Assert.Equal("HABARI", java.Fields["titleDefault"]);
            Assert.Same(builder, JavaVM.PeerOf<FinestWebView.Builder>(returned));
        }
    }
}
