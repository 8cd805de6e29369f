/*
 * Covers image resizing and conversion, the global data-access thread monitor, and an API handler
 * run inside a hand-made HttpContext. The thread test registers a result in the shared
 * Global.ThreadedResults list, starts the monitor, then starts the thread. It stops the monitor in
 * finally because the monitor is process-wide. The API test sets HttpContext.Current before
 * creating the handler and clears it afterwards for the same reason.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Web;
using Weldetra.Framework;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;
using Weldetra.Framework.Common;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part008
{
    public class RuntimeServicesTests
    {
        [Fact]
        public void ImagesAreResizedAndConverted()
        {
            byte[] png;
            using (var bitmap = new Bitmap(40, 20))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }
            // Width 10 with height 0 on a 40x20 source gives 10x5, so the missing dimension is
            // derived from the aspect ratio.
            byte[] small = ImageProcessing.ResizeImage(png, "image/png", 10, 0, true, false);
            using (var image = Image.FromStream(new MemoryStream(small)))
                Assert.Equal(new Size(10, 5), image.Size);
            // Asking for a size larger than the source returns the very same array instead of a
            // new image.
            Assert.Same(png, ImageProcessing.ResizeImage(png, "image/png", 80, 40, true, false));

            byte[] jpeg = ImageProcessing.ConvertImageTo(png, "image/jpeg");
            using (var image = Image.FromStream(new MemoryStream(jpeg)))
                Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
        }

        private class LookupDal : BaseDataAccessClass
        {
            public LookupDal() : base(new BaseDataAccessOptions()) { }
            /// <summary>
            /// Sleeps so the thread is still running for a moment after it starts, then leaves the
            /// result that the monitor reports.
            /// </summary>
            public void Lookup() { Thread.Sleep(50); LastResult = new BaseResult(0, "found", 42); }
        }

        [Fact]
        public void ThreadMonitorReportsCompletedDataAccessThreads()
        {
            var dal = new LookupDal();
            var done = new ManualResetEvent(false);
            BaseResult reported = null;
            var threaded = new BaseThreadedResult { RelatedDAL = dal, Thread = new Thread(dal.Lookup) };
            threaded.OnCompleted += (sender, result, thread) => { reported = result; done.Set(); };
            Global.ThreadedResults.Add(threaded);
            Global.StartDALThreadMonitor();
            try
            {
                threaded.Thread.Start();
                // The wait is capped at five seconds, so a monitor that never fires fails the test
                // instead of hanging it.
                Assert.True(done.WaitOne(5000));
                Assert.Equal(42, reported.Data);
                // Gives the monitor time to drop the finished entry from the shared list.
                Thread.Sleep(200);
                Assert.DoesNotContain(threaded, Global.ThreadedResults);
            }
            finally { Global.StopDALThreadMonitor(); }
        }

        private class ScoreApi : BaseApiHandler
        {
            public ScoreApi() : base(ApiSecurityOptions.User) { }
            protected override BaseResult ProcessApiCall()
            {
                // An exception thrown here is turned into the JSON answer, with its message as
                // Message.
                if (FormVars["fail"] != null) throw new InvalidOperationException("no scores");
                return new BaseResult(0, "done", "12300");
            }
        }

        [Fact]
        public void ApiHandlerAnswersWithJsonInsideAnHttpContext()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("api.ashx", "http://127.0.0.1/api.ashx", ""), new HttpResponse(new StringWriter()));
            try
            {
                var api = new ScoreApi();
                string json = api.HandleApiCall();
                Assert.Contains("\"Message\": \"done\"", json);
                Assert.Contains("\"Data\": \"12300\"", json);
                Assert.True(api.CallEnd >= api.CallStart && api.CallStart > DateTime.MinValue);

                api.FormVars = new System.Collections.Specialized.NameValueCollection { { "fail", "1" } };
                Assert.Contains("\"Message\": \"no scores\"", api.HandleApiCall());
                // A negative code passed to GetReturnResult appears as a negative ResultCode.
                Assert.Contains("\"ResultCode\": -", BaseApiHandler.GetReturnResult(-5, "bad"));
            }
            finally { HttpContext.Current = null; }
        }
    }
}
