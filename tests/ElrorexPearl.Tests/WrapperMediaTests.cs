/*
 * Checks storage, input, output, channel and layout reporting, and the preview images the wrapper
 * serves over its own web server. FromDevice fetches an image straight from the simulated
 * appliance's API, so each wrapper preview URL can be compared with it byte for byte. The last
 * test probes those URLs with a wrong instance, a non-numeric index, an index out of range and an
 * input the appliance stopped reporting.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Xunit;

namespace ElrorexPearl.Tests
{
    /// <summary>Storage, inputs, outputs, channels and layouts, and preview images served
    /// through the processor's web server.</summary>
    public class WrapperMediaTests
    {
        /// <summary>
        /// One HttpClient is shared by every test in the class.
        /// </summary>
        static readonly HttpClient Http = new HttpClient();

        static byte[] FromDevice(WrapperRun w, string path)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, $"http://127.0.0.1:{w.Device.Port}/api/v2.0{path}");
            // The Authorization header is set on each request, so the shared client carries no
            // default credentials. Send and Result block until the body is read.
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("admin:pearl")));
            return Http.Send(request).Content.ReadAsByteArrayAsync().Result;
        }

        [Fact]
        public void J7_StorageIsReportedAndTheExternalDiskEjects()
        {
            using var w = new WrapperRun();
            w.Expect("INTERNAL_TOTAL_DISK_SPACE", "1000.0 GB");
            w.Expect("INTERNAL_USED_DISK_SPACE_PERCENT", 19);
            w.Expect("EXTERNAL_DISK_STATE_STRING", "Ready");
            w.Expect("EXTERNAL_DISK_CONNECTED_FEEDBACK", 1);
            // After the eject press, the disk must read as gone with 0 percent free, and the
            // device must have received the eject command.
            w.Type("EXTERNAL_DISK_EJECT=1", "EXTERNAL_DISK_EJECT=0");
            w.Expect("EXTERNAL_DISK_CONNECTED_FEEDBACK", 0);
            w.Expect("EXTERNAL_DISK_STATE_STRING", "None");
            w.Expect("EXTERNAL_FREE_DISK_SPACE_PERCENT", 0);
            w.WaitForCommand("eject usb");
        }

        [Fact]
        public void J8_J9_InputsAndOutputsAreReportedAndFollowTheAppliance()
        {
            using var w = new WrapperRun();
            w.Expect("INPUT_COUNT_FEEDBACK", 4);
            w.Expect("INPUT_NAME", "Document camera", 2);
            w.Expect("INPUT_TYPE_STRING", "USB", 2);
            w.Expect("INPUT_TYPE", 2, 2);
            w.Expect("INPUT_ISAUDIO", 1, 1);
            w.Expect("INPUT_RESOLUTION", "1920x1080", 1);
            w.Expect("INPUT_AUDIOLEVEL_LEFT", 40631, 1);
            w.Expect("OUTPUT_COUNT_FEEDBACK", 2);
            w.Expect("OUTPUT_RESOLUTIONANDRATE", "1280x720@30", 2);
            w.Expect("OUTPUT_TYPE_STRING", "HDMI", 1);
            w.Expect("OUTPUT_SOURCE", 2, 2);
            w.Expect("OUTPUT_SOURCE_STRING", "Overflow room", 2);
            // The first input loses video and audio, and output 2 is switched to source 1. The
            // signal flag, the audio level and the output's source name and number must all
            // follow.
            lock (w.Device.State)
            {
                w.Device.State.Inputs[0].VideoState = "no_signal";
                w.Device.State.Inputs[0].AudioState = "no_signal";
                w.Device.State.Inputs[0].Left = 0;
                w.Device.State.Outputs[1].Source = "1";
            }
            w.Expect("INPUT_HASSIGNAL", 0, 1);
            w.Expect("INPUT_AUDIOLEVEL_LEFT", 0, 1);
            w.Expect("OUTPUT_SOURCE_STRING", "Lecture", 2);
            w.Expect("OUTPUT_SOURCE", 1, 2);
        }

        [Fact]
        public void J10_SelectingALayoutActivatesItOnTheAppliance()
        {
            using var w = new WrapperRun();
            w.Expect("CHANNEL_COUNT_FEEDBACK", 2);
            w.Expect("CHANNEL_LAYOUT_COUNT", 3, 1);
            w.Expect("CHANNEL_LAYOUT_NAME", "Slides", 2);
            w.Expect("CHANNEL_ACTIVE_LAYOUT_FEEDBACK", 1, 1);
            // Choosing layout 2 on channel 1 must show in the feedback and on the device, where
            // that layout's id is "2".
            w.Type("SELECT_LAYOUT_ON_CHANNEL[1]=2");
            w.Expect("CHANNEL_ACTIVE_LAYOUT_FEEDBACK", 2, 1);
            w.Expect("CHANNEL_ACTIVE_LAYOUT_NAME", "Slides", 1);
            lock (w.Device.State)
                Assert.Equal("2", w.Device.State.Channels[0].ActiveLayout.Id);

            // Channel 1 has three layouts, so layout 7 gives an error message and the active
            // layout stays 2.
            w.Type("SELECT_LAYOUT_ON_CHANNEL[1]=7");
            w.Expect("ERROR_MESSAGE", "Channel 1 has no layout 7");
            Assert.Equal(2, w.Host.Get("CHANNEL_ACTIVE_LAYOUT_FEEDBACK", 1));

            // Index 0, what an unset analog input gives, reads as no layout, as past the end does.
            Assert.Equal("", new Elrorex.Pearl.CrestronModule.SPlusChannelLayoutInformation().GetLayoutName(0));
        }

        [Fact]
        public void J11_PreviewUrlsServeTheAppliancesImages()
        {
            using var w = new WrapperRun();
            // Output 2's source name is awaited so the outputs have been reported before any
            // preview URL is read.
            w.Expect("OUTPUT_SOURCE_STRING", "Overflow room", 2);
            var input = (string)w.Host.Get("INPUT_PREVIEW_URL", 1);
            // Input 1 maps to hdmi-a, output 2 to hdmi-2, channel 1 to channel 1, and layout URL
            // 13 to channel 2, layout 3.
            Assert.Equal(FromDevice(w, "/inputs/hdmi-a/preview"), Http.GetByteArrayAsync(input).Result);
            Assert.Equal("image/jpeg", Http.GetAsync(input).Result.Content.Headers.ContentType.MediaType);
            Assert.Equal(FromDevice(w, "/outputs/hdmi-2/preview"), Http.GetByteArrayAsync((string)w.Host.Get("OUTPUT_PREVIEW_URL", 2)).Result);
            Assert.Equal(FromDevice(w, "/channels/1/preview"), Http.GetByteArrayAsync((string)w.Host.Get("CHANNEL_PREVIEW_URL", 1)).Result);
            Assert.Equal(FromDevice(w, "/channels/2/layouts/3/preview"), Http.GetByteArrayAsync((string)w.Host.Get("CHANNEL_LAYOUT_PREVIEW_URL", 13)).Result);

            // With the preview enabled the handler polls the appliance and serves the new image.
            var before = FromDevice(w, "/inputs/hdmi-a/preview");
            // Renaming the input changes the device's preview bytes, which is checked directly
            // before the wrapper's copy is tested.
            lock (w.Device.State)
                w.Device.State.Inputs[0].Name = "Renamed";
            var after = FromDevice(w, "/inputs/hdmi-a/preview");
            Assert.NotEqual(before, after);
            w.Type("ENABLE_INPUT_PREVIEW_IMAGE[1]=1");
            // After the preview is enabled for input 1, the wrapper's URL must serve the new image
            // within the longer 12000 limit.
            WrapperRun.Until(() => Http.GetByteArrayAsync(input).Result.SequenceEqual(after), () => "the preview was not refreshed", 12000);
        }

        [Fact]
        public void CwsRoutesRefuseAnUnknownInstanceABadNumberAndATrimmedInput()
        {
            using var w = new WrapperRun();
            w.Expect("INPUT_COUNT_FEEDBACK", 4);
            var url = (string)w.Host.Get("INPUT_PREVIEW_URL", 1);
            // An instance name with an extra "x" gives 404, "one" as an index gives 400, and input
            // 9 gives 404.
            Assert.Equal(HttpStatusCode.NotFound, Http.GetAsync(url.Replace("/" + w.Instance + "/", "/" + w.Instance + "x/")).Result.StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, Http.GetAsync(url.Replace("input/1", "input/one")).Result.StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, Http.GetAsync(url.Replace("input/1", "input/9")).Result.StatusCode);

            // An input the appliance no longer reports is trimmed from the handler's tables.
            var fourth = url.Replace("input/1", "input/4");
            // Input 4 is served while the device reports it. Once the count drops to 3, the same
            // URL must give 404.
            Assert.Equal(HttpStatusCode.OK, Http.GetAsync(fourth).Result.StatusCode);
            lock (w.Device.State)
                w.Device.State.Inputs.RemoveAt(3);
            w.Expect("INPUT_COUNT_FEEDBACK", 3);
            Assert.Equal(HttpStatusCode.NotFound, Http.GetAsync(fourth).Result.StatusCode);
        }
    }
}
