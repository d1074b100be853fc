/*
 * Caches JPEG preview images fetched from a Pearl device and serves them to HTTP clients through
 * the Crestron CWS web server. Preview URLs arrive through the Update*PreviewUrl methods, which
 * store the URL and fetch the image right away into one of four caches: inputs, outputs, channels,
 * and channel layouts nested by channel. A CTimer calls PollImages every five seconds, once Device
 * is set and Enabled is true, and refreshes at low priority only the numbers whose Enable*Preview
 * flag is true. ProcessRequest parses the request path and answers from the cache; on a miss it
 * fetches the image at high priority under a shared mutex before replying. The Set*Count methods
 * trim every cache, URL map and flag map when the device reports fewer items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.SimplSharp;
using Crestron.SimplSharp.WebScripting;
using Elrorex.Pearl.REST;
using Serilog;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// Serves cached preview images at /elrorex/&lt;InstanceId&gt;/input/&lt;n&gt;,
    /// /output/&lt;n&gt;, /channel/&lt;n&gt; and /channel/&lt;c&gt;/layout/&lt;l&gt;. A background
    /// timer refreshes only the previews flagged as enabled. A request for an image that is not
    /// cached yet fetches it from the device at high priority before answering.
    /// </summary>
    class ElrorexCwsHandler : IHttpCwsHandler
    {
        /// <summary>
        /// Three-byte array stored instead of an image when a known URL is null or empty. The same
        /// instance is shared by every entry that gets it, and ProcessRequest serves it with status
        /// 200 like any other cached entry.
        /// </summary>
        private readonly byte[] PlaceHolderBytes = new byte[3];
        /// <summary>
        /// Milliseconds. Used both as the timer's first delay and as its period, so the first poll
        /// runs about five seconds after construction.
        /// </summary>
        private const int Polltime = 5000;
        /// <summary>
        /// The URL maps, image caches and enabled-flag maps for one kind all use the same int keys.
        /// The URL and image dictionaries are locked on themselves, while each enabled-flag map has
        /// its own lock object further down.
        /// </summary>
        private readonly Dictionary<int, string> _inputPreviewUrls = new Dictionary<int, string>();
        private readonly Dictionary<int, string> _outputPreviewUrls = new Dictionary<int, string>();
        private readonly Dictionary<int, string> _channelPreviewUrls = new Dictionary<int, string>();
        /// <summary>
        /// Outer key is the channel number and inner key is the layout number; the layout image and
        /// flag maps below use the same nesting.
        /// </summary>
        private readonly Dictionary<int, Dictionary<int, string>> _layoutPreviewUrls = new Dictionary<int, Dictionary<int, string>>();
        /// <summary>
        /// An entry exists only after a successful fetch or a placeholder assignment. A later
        /// failed fetch leaves the old bytes in place, so a stale image keeps being served.
        /// </summary>
        private readonly Dictionary<int, byte[]> _inputPreviewImages = new Dictionary<int, byte[]>();
        private readonly Dictionary<int, byte[]> _outputPreviewImages = new Dictionary<int, byte[]>();
        private readonly Dictionary<int, byte[]> _channelPreviewImages = new Dictionary<int, byte[]>();
        private readonly Dictionary<int, Dictionary<int, byte[]>> _layoutPreviewImages = new Dictionary<int, Dictionary<int, byte[]>>();
        /// <summary>
        /// Decides which numbers PollImages refreshes. A false entry stays in the map and is
        /// skipped, and a number with no entry is never polled.
        /// </summary>
        private readonly Dictionary<int, bool> _inputPreviewEnabled = new Dictionary<int, bool>();
        private readonly Dictionary<int, bool> _outputPreviewEnabled = new Dictionary<int, bool>();
        private readonly Dictionary<int, bool> _channelPreviewEnabled = new Dictionary<int, bool>();
        private readonly Dictionary<int, Dictionary<int, bool>> _layoutPreviewEnabled = new Dictionary<int, Dictionary<int, bool>>();
        /// <summary>
        /// Held for the whole of PollImages so two timer ticks never poll at the same time; a tick
        /// that cannot take it within 10 ms is dropped.
        /// </summary>
        private readonly CMutex _pollForImagesMutex = new CMutex();
        private readonly CTimer _pollTimer;
        private readonly bool _is3Series;
        /// <summary>
        /// Replaceable through the internal Log setter, so it is not readonly.
        /// </summary>
        private ILogger _log;
        private bool enabled;
        private ElrorexPearlApiClient device;
        private string instanceId;
        /// <summary>
        /// Shared by all four route kinds in ProcessRequest, so at most one on-demand fetch from
        /// the device runs at a time across the whole handler.
        /// </summary>
        private readonly CMutex _fetchImageDirectlyFromCWSLock = new CMutex();
        /// <summary>
        /// Guard the enabled-flag maps. They are held only while copying or editing a map, never
        /// during a device call.
        /// </summary>
        private readonly object _layoutPollLock = new object();
        private readonly object _channelPollLock = new object();
        private readonly object _inputPollLock = new object();
        private readonly object _outputPollLock = new object();

        /// <summary>
        /// Polling starts at once, but ticks return early until Device is set and Enabled is true,
        /// so those two can be assigned after construction in either order.
        /// </summary>
        public ElrorexCwsHandler(ILogger logger)
        {
            _log = logger;
            // The state object is a fresh dummy that PollImages ignores.
            _pollTimer = new CTimer(PollImages, new object(), Polltime, Polltime);
            // True when the runtime reports the WinCE platform.
            _is3Series = Environment.OSVersion.Platform == PlatformID.WinCE;
        }

        /// <summary>
        /// Gates only the background poll. ProcessRequest does not check it and still fetches on
        /// demand.
        /// </summary>
        public bool Enabled { get => enabled; set => enabled = value; }

        /// <summary>
        /// Routes a CWS request to one of four preview kinds. Each branch first answers from the
        /// cache. On a miss it takes the direct-fetch mutex and checks the cache again, because
        /// another request may have filled it during the wait, then fetches at high priority and
        /// reads the cache once more. A non-numeric or out-of-range number, or any other exception
        /// inside a branch, yields 400; an unknown kind or a failed fetch falls through to the
        /// final 404.
        /// </summary>
        public void ProcessRequest(HttpCwsContext context)
        {
            // "/cws/elrorex/abc/input/3" splits to ["", "cws", "elrorex", "abc", "input", "3"].
            var splits = context.Request.Path.Split('/');
            // Drops every segment that contains "cws" in any case, not only the prefix. The
            // example above becomes ["", "elrorex", "abc", "input", "3"], so index 3 is the kind
            // and index 4 the number.
            splits = splits.Where(s => s != null && !s.ToLower().Contains("cws")).ToArray();

            // Five segments is the shortest valid route (leading empty, "elrorex", instance id,
            // kind, number).
            if (splits.Length <= 4)
            {
                // Paths such as "/elrorex/abc/input" reach here with only four segments left after
                // filtering.
                _log.Debug("Could not parse url: [{Splits}]", String.Join(", ", splits));
                context.Response.StatusCode = 404;
                context.Response.StatusDescription = "Not Found";
                context.Response.Write("404 Not Found", true);
                context.Response.Flush();
                return;
            }
            // Requires an empty first segment (the path began with '/'), "elrorex" in any case,
            // and a segment equal to the HTML-encoded InstanceId compared case-sensitively. For
            // example, with InstanceId "abc" the path "/elrorex/ABC/input/1" gets a 404.
            if (splits[0] != String.Empty || splits[1].ToLower() != "elrorex" ||
                       splits[2] != context.Server.HtmlEncode(InstanceId))
            {
                context.Response.StatusCode = 404;
                context.Response.StatusDescription = "Not Found";
                context.Response.Write("404 Not Found", true);
                context.Response.Flush();
                return;
            }
            // The kind is matched ignoring case, so "Channel" and "CHANNEL" also route here.
            if (splits[3].ToLower() == "channel")
            {
                // "/elrorex/abc/channel/2/layout/1" gives seven segments with "layout" at index 5,
                // so channel 2, layout 1. With six segments, or a different word at index 5, the
                // request is treated as a plain channel preview.
                if (splits.Length > 6 && splits[5].ToLower() == "layout")
                {
                    try
                    {
                        // Int32.Parse throws on text such as "2a" or on values beyond the int
                        // range; the catch below turns that into a 400.
                        var channelNumber = Int32.Parse(splits[4]);
                        var layoutNumber = Int32.Parse(splits[6]);
                        byte[] bytes;
                        var foundImage = GetLayoutPreview(channelNumber, layoutNumber, out bytes);
                        if (foundImage)
                        {
                            _log.Information("Serving preview image for channel {ChannelNumber} Layout {LayoutNumber}",
                                channelNumber, layoutNumber);
                            ServeSuccessfulResponse(context, bytes);
                            return;
                        }
                        var success = false;
                        // Polls the mutex in 10 ms waits with 100 ms sleeps in between, so this
                        // request blocks, with no upper limit, until any other direct fetch
                        // finishes.
                        while (!_fetchImageDirectlyFromCWSLock.WaitForMutex(10))
                            CrestronEnvironment.Sleep(100);
                        try
                        {
                            // A request that waited behind another fetch for the same layout finds
                            // the image already cached and skips a second device call.
                            foundImage = GetLayoutPreview(channelNumber, layoutNumber, out bytes);
                            // The fetch returns true after storing either the fetched bytes or the
                            // placeholder, and the GetLayoutPreview after && then reads that entry
                            // into bytes. When the fetch fails, short-circuiting skips the read
                            // and success stays false.
                            if (foundImage)
                                success = true;
                            else
                                success = TryGetChannelLayoutPreviewImageFromPearl(channelNumber, layoutNumber, true) && GetLayoutPreview(channelNumber, layoutNumber, out bytes);
                        }
                        finally
                        {
                            // Released in finally so an exception during the fetch cannot leave
                            // every later on-demand request spinning on the mutex.
                            _fetchImageDirectlyFromCWSLock.ReleaseMutex();
                        }
                        // A failed fetch only logs here, then drops out of the branch to the
                        // shared 404 response at the end of the method.
                        if (!success)
                            _log.Information("No preview image for channel {ChannelNumber} Layout {LayoutNumber} available",
                                channelNumber, layoutNumber);
                        else
                        {
                            _log.Information("Serving preview image for channel {ChannelNumber} Layout {LayoutNumber}",
                                channelNumber, layoutNumber);
                            ServeSuccessfulResponse(context, bytes);
                            return;
                        }
                    }
                    catch
                    {
                        // Covers parse errors and any other exception raised in this branch.
                        context.Response.StatusCode = 400;
                        context.Response.StatusDescription = "Bad Request";
                        context.Response.Write("400 Bad Request", true);
                        context.Response.Flush();
                        return;
                    }
                }
                else
                {
                    try
                    {
                        // Only splits[4] is read, so "/elrorex/abc/channel/2/extra" still serves
                        // channel 2.
                        var channelNumber = Int32.Parse(splits[4]);
                        byte[] bytes;
                        var foundImage = GetChannelPreview(channelNumber, out bytes);
                        if (foundImage)
                        {
                            _log.Information("Serving preview image for channel {ChannelNumber}", channelNumber);
                            ServeSuccessfulResponse(context, bytes);
                            return;
                        }
                        var success = false;
                        while (!_fetchImageDirectlyFromCWSLock.WaitForMutex(10))
                            CrestronEnvironment.Sleep(100);
                        try
                        {
                            // Same re-check under the mutex as the layout branch, here on the
                            // channel cache.
                            foundImage = GetChannelPreview(channelNumber, out bytes);
                            if (foundImage)
                                success = true;
                            else
                                success = TryGetChannelPreviewImageFromPearl(channelNumber, true) && GetChannelPreview(channelNumber, out bytes);
                        }
                        finally
                        {
                            _fetchImageDirectlyFromCWSLock.ReleaseMutex();
                        }
                        if (!success)
                            _log.Information("No preview image for channel {ChannelNumber} available", channelNumber);
                        else
                        {
                            _log.Information("Serving preview image for channel {ChannelNumber}", channelNumber);
                            ServeSuccessfulResponse(context, bytes);
                            return;
                        }
                    }
                    catch
                    {
                        context.Response.StatusCode = 400;
                        context.Response.StatusDescription = "Bad Request";
                        context.Response.Write("400 Bad Request", true);
                        context.Response.Flush();
                        return;
                    }
                }
            }
            else if (splits[3].ToLower() == "input")
            {
                try
                {
                    // "/elrorex/abc/input/3" gives input 3. Zero or negative numbers parse fine
                    // and simply miss the cache unless a URL was stored for them.
                    var inputNumber = Int32.Parse(splits[4]);
                    byte[] bytes;

                    var foundImage = GetInputPreview(inputNumber, out bytes);
                    if (foundImage)
                    {
                        _log.Information("Serving preview image for input {InputNumber}", inputNumber);
                        ServeSuccessfulResponse(context, bytes);
                        return;
                    }
                    var success = false;
                    // This is the same mutex the other branches use, so an input fetch can wait
                    // behind an unrelated layout fetch.
                    while (!_fetchImageDirectlyFromCWSLock.WaitForMutex(10))
                        CrestronEnvironment.Sleep(100);
                    try
                    {
                        foundImage = GetInputPreview(inputNumber, out bytes);
                        if (foundImage)
                            success = true;
                        else
                            success = TryGetInputPreviewImageFromPearl(inputNumber, true) && GetInputPreview(inputNumber, out bytes);
                    }
                    finally
                    {
                        _fetchImageDirectlyFromCWSLock.ReleaseMutex();
                    }
                    if (!success)
                        _log.Information("No preview image for input {InputNumber} available", inputNumber);
                    else
                    {
                        _log.Information("Serving preview image for input {InputNumber}", inputNumber);
                        ServeSuccessfulResponse(context, bytes);
                        return;
                    }
                }
                catch
                {
                    context.Response.StatusCode = 400;
                    context.Response.StatusDescription = "Bad Request";
                    context.Response.Write("400 Bad Request", true);
                    context.Response.Flush();
                    return;
                }
            }
            else if (splits[3].ToLower() == "output")
            {
                try
                {
                    // Follows the same cache, lock, re-check and fetch sequence as the input
                    // branch. The enclosing else changes nothing, because the found case already
                    // returns.
                    var outputNumber = Int32.Parse(splits[4]);
                    byte[] bytes;
                    var foundImage = GetOutputPreview(outputNumber, out bytes);
                    if (foundImage)
                    {
                        _log.Information("Serving preview image for Output {OutputNumber}", outputNumber);
                        ServeSuccessfulResponse(context, bytes);
                        return;
                    }
                    else
                    {
                        var success = false;
                        while (!_fetchImageDirectlyFromCWSLock.WaitForMutex(10))
                            CrestronEnvironment.Sleep(100);
                        try
                        {
                            foundImage = GetOutputPreview(outputNumber, out bytes);
                            if (foundImage)
                                success = true;
                            else
                                success = TryGetOutputPreviewImageFromPearl(outputNumber, true) && GetOutputPreview(outputNumber, out bytes);
                        }
                        finally
                        {
                            _fetchImageDirectlyFromCWSLock.ReleaseMutex();
                        }
                        if (!success)
                            _log.Information("No preview image for output {OutputNumber} available", outputNumber);
                        else
                        {
                            _log.Information("Serving preview image for output {OutputNumber}", outputNumber);
                            ServeSuccessfulResponse(context, bytes);
                            return;
                        }
                    }
                }
                catch
                {
                    context.Response.StatusCode = 400;
                    context.Response.StatusDescription = "Bad Request";
                    context.Response.Write("400 Bad Request", true);
                    context.Response.Flush();
                    return;
                }
            }
            else { _log.Debug("Could not parse url successfully: [{Splits}]", String.Join(", ", splits)); }


            // Shared fallthrough for an unknown kind and for any branch whose fetch did not
            // produce an image.
            context.Response.StatusCode = 404;
            context.Response.StatusDescription = "Not Found";
            context.Response.Write("404 Not Found", true);
            context.Response.Flush();
        }

        /// <summary>
        /// Sets status 200 and a JPEG content type and flushes the headers. It then writes the
        /// whole byte array to the output stream, flushes it and ends the response. Every cached
        /// entry, the placeholder included, goes out with the same content type.
        /// </summary>
        private void ServeSuccessfulResponse(HttpCwsContext context, byte[] previewImage)
        {
            context.Response.StatusCode = 200;
            context.Response.ContentType = "image/jpeg";
            context.Response.Flush();
            context.Response.OutputStream.Write(previewImage, 0, previewImage.Length);
            context.Response.OutputStream.Flush();
            context.Response.End();
        }

        /// <summary>
        /// Timer callback; its argument is the dummy object given to the CTimer and is not read.
        /// </summary>
        private void PollImages(object unused)
        {
            // When a previous poll still holds the mutex after 10 ms, this tick is skipped rather
            // than queued, so slow device responses never pile up polls.
            if (!_pollForImagesMutex.WaitForMutex(10))
            {
                _log.Debug("Could not poll for image previews. Mutex not available");
                return;
            }
            try
            {
                // Returning inside try still runs the finally below, so the mutex is released on
                // this early exit.
                if (Device == null || !Enabled)
                    return;
                _log.Debug("Polling preview images");

                // Get our listing of enabled inputs as a local var so we don't hold the lock
                var inputsToCheck = new List<int>();
                lock (_inputPollLock)
                {
                    // Copies only keys whose flag is true. Because the fetches run after the lock
                    // is released, EnableInputPreview and SetInputCount can proceed while device
                    // calls are in progress.
                    inputsToCheck.AddRange(_inputPreviewEnabled
                        .Where(kvp => kvp.Value)
                        .Select(kvp => kvp.Key));
                }
                // Fetches at low priority; a failure leaves the previously cached image in place.
                foreach (var inputNumber in inputsToCheck)
                    TryGetInputPreviewImageFromPearl(inputNumber, false);

                // Outputs, channels and layouts follow in that fixed order, each copied under its
                // own lock before fetching.
                var outputsToCheck = new List<int>();
                lock (_outputPollLock)
                {
                    outputsToCheck.AddRange(_outputPreviewEnabled
                        .Where(kvp => kvp.Value)
                        .Select(kvp => kvp.Key));
                }
                foreach (var outputNumber in outputsToCheck)
                    TryGetOutputPreviewImageFromPearl(outputNumber, false);

                var channelsToCheck = new List<int>();
                lock (_channelPollLock)
                {
                    channelsToCheck.AddRange(_channelPreviewEnabled
                            .Where(kvp => kvp.Value)
                            .Select(kvp => kvp.Key));
                }
                foreach (var channelNumber in channelsToCheck)
                    TryGetChannelPreviewImageFromPearl(channelNumber, false);

                var toCheck = new List<Tuple<int, int>>();
                lock (_layoutPollLock)
                {
                    // Flattens the nested map into (channel, layout) pairs. For example, {2: {1:
                    // true, 2: false}} yields only (2, 1).
                    foreach (var kvp in _layoutPreviewEnabled)
                    {
                        foreach (var kv in kvp.Value)
                        {
                            if (kv.Value)
                                toCheck.Add(new Tuple<int, int>(kvp.Key, kv.Key));
                        }
                    }
                }
                foreach (var channelAndLayout in toCheck)
                    TryGetChannelLayoutPreviewImageFromPearl(channelAndLayout.Item1, channelAndLayout.Item2, false);
            }
            catch (NullReferenceException nex)
            {
                // Any exception ends this pass early; items not yet reached wait for the next
                // tick.
                _log.Verbose(nex, "Device is null");
            }
            catch (Exception ex)
            {
                _log.Warning(ex, "Could not poll Images");
            }
            finally
            {
                // Always released, whether the pass finished, returned early or threw.
                _pollForImagesMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Read on every fetch. While it is null, device calls throw and the TryGet methods log and
        /// return false, and PollImages returns before fetching.
        /// </summary>
        public ElrorexPearlApiClient Device { get => device; set => device = value; }
        /// <summary>
        /// ProcessRequest compares this, after HTML encoding, against the third path segment.
        /// </summary>
        public string InstanceId { get => instanceId; set => instanceId = value; }
        
        public ILogger Log
        {
            get
            {
                return _log;
            }
            // Internal, so only this assembly can swap the logger.
            internal set
            {
                _log = value;
            }
        }

        /// <summary>
        /// Keeps keys up to and including newCount: for example, newCount 4 removes inputs 5 and 6
        /// from all three maps. Each Where result is copied with ToList first, because removing
        /// from a Dictionary while enumerating it throws. Each map is trimmed under its own lock,
        /// so the three removals are not one atomic step.
        /// </summary>
        public void SetInputCount(int newCount)
        {
            // Remove image Urls, images, and enabled flags for any inputs above the number specified
            lock (_inputPollLock)
                foreach (var kvp in _inputPreviewEnabled.Where(kvp => kvp.Key > newCount).ToList())
                    _inputPreviewEnabled.Remove(kvp.Key);
            lock (_inputPreviewImages)
                foreach (var kvp in _inputPreviewImages.Where(kvp => kvp.Key > newCount).ToList())
                    _inputPreviewImages.Remove(kvp.Key);
            lock (_inputPreviewUrls)
                foreach (var kvp in _inputPreviewUrls.Where(kvp => kvp.Key > newCount).ToList())
                    _inputPreviewUrls.Remove(kvp.Key);
        }

        /// <summary>
        /// Same trimming as SetInputCount, applied to the output maps and their locks.
        /// </summary>
        public void SetOutputCount(int newCount)
        {
            // Remove image Urls, images, and enabled flags for any outputs above the number specified
            lock (_outputPollLock)
                foreach (var kvp in _outputPreviewEnabled.Where(kvp => kvp.Key > newCount).ToList())
                    _outputPreviewEnabled.Remove(kvp.Key);
            lock (_outputPreviewImages)
                foreach (var kvp in _outputPreviewImages.Where(kvp => kvp.Key > newCount).ToList())
                    _outputPreviewImages.Remove(kvp.Key);
            lock (_outputPreviewUrls)
                foreach (var kvp in _outputPreviewUrls.Where(kvp => kvp.Key > newCount).ToList())
                    _outputPreviewUrls.Remove(kvp.Key);
        }

        /// <summary>
        /// Besides the channel maps, this removes whole layout sub-maps for channels above
        /// newCount, so their layouts are no longer polled or served.
        /// </summary>
        public void SetChannelCount(int newCount)
        {
            // Remove image Urls, images, and enabled flags for any channels above the number specified
            lock (_channelPollLock)
                foreach (var kvp in _channelPreviewEnabled.Where(kvp => kvp.Key > newCount).ToList())
                    _channelPreviewEnabled.Remove(kvp.Key);
            lock (_channelPreviewImages)
                foreach (var kvp in _channelPreviewImages.Where(kvp => kvp.Key > newCount).ToList())
                    _channelPreviewImages.Remove(kvp.Key);
            lock (_channelPreviewUrls)
                foreach (var kvp in _channelPreviewUrls.Where(kvp => kvp.Key > newCount).ToList())
                    _channelPreviewUrls.Remove(kvp.Key);

            lock (_layoutPollLock)
                foreach (var kvp in _layoutPreviewEnabled.Where(kvp => kvp.Key > newCount).ToList())
                    _layoutPreviewEnabled.Remove(kvp.Key);
            lock (_layoutPreviewImages)
                foreach (var kvp in _layoutPreviewImages.Where(kvp => kvp.Key > newCount).ToList())
                    _layoutPreviewImages.Remove(kvp.Key);
            lock (_layoutPreviewUrls)
                foreach (var kvp in _layoutPreviewUrls.Where(kvp => kvp.Key > newCount).ToList())
                    _layoutPreviewUrls.Remove(kvp.Key);
        }

        /// <summary>
        /// Trims only the given channel's layouts. A channel with no entry in a map is left alone,
        /// and no sub-map is created.
        /// </summary>
        public void SetChannelLayoutCount(int channel, int newCount)
        {
            // Remove image Urls, images, and enabled flags for any layouts above the number specified
            lock (_layoutPollLock)
                if (_layoutPreviewEnabled.TryGetValue(channel, out Dictionary<int, bool> layouts))
                {
                    // Remove any that are now over the new count.
                    foreach (var kvp in layouts.Where(kv => kv.Key > newCount).ToList())
                        layouts.Remove(kvp.Key);
                }
            lock (_layoutPreviewImages)
                if (_layoutPreviewImages.TryGetValue(channel, out Dictionary<int, byte[]> layoutImages))
                {
                    // Remove any that are now over the new count.
                    foreach (var kvp in layoutImages.Where(kv => kv.Key > newCount).ToList())
                        layoutImages.Remove(kvp.Key);
                }
            lock (_layoutPreviewUrls)
                if (_layoutPreviewUrls.TryGetValue(channel, out Dictionary<int, string> layoutUrls))
                {
                    // Remove any that are now over the new count.
                    foreach (var kvp in layoutUrls.Where(kv => kv.Key > newCount).ToList())
                        layoutUrls.Remove(kvp.Key);
                }
        }

        /// <summary>
        /// Returns false with a null array when the input has never been cached.
        /// </summary>
        public bool GetInputPreview(int inputNumber, out byte[] previewImage)
        {
            lock (_inputPreviewImages)
                return _inputPreviewImages.TryGetValue(inputNumber, out previewImage);
        }

        public bool GetOutputPreview(int outputNumber, out byte[] previewImage)
        {
            lock (_outputPreviewImages)
                return _outputPreviewImages.TryGetValue(outputNumber, out previewImage);
        }

        public bool GetChannelPreview(int channelNumber, out byte[] previewImage)
        {
            lock (_channelPreviewImages)
                return _channelPreviewImages.TryGetValue(channelNumber, out previewImage);
        }

        /// <summary>
        /// Returns false with null unless both the channel sub-map and the layout entry exist; the
        /// out value is set on every path.
        /// </summary>
        public bool GetLayoutPreview(int channelNumber, int layoutNumber, out byte[] previewImage)
        {
            lock (_layoutPreviewImages)
            {
                if (_layoutPreviewImages.TryGetValue(channelNumber, out Dictionary<int, byte[]> layouts))
                    return layouts.TryGetValue(layoutNumber, out previewImage);
            }

            previewImage = null;
            return false;
        }

        /// <summary>
        /// Insert-or-replace under the cache lock. Within this handler it is called by the fetch
        /// method with either fetched bytes or the placeholder.
        /// </summary>
        public void UpdateInputPreview(int inputNumber, byte[] previewImage)
        {
            lock (_inputPreviewImages)
            {
                if (_inputPreviewImages.ContainsKey(inputNumber))
                    _inputPreviewImages[inputNumber] = previewImage;
                else
                    _inputPreviewImages.Add(inputNumber, previewImage);
            }
        }

        public void UpdateOutputPreview(int outputNumber, byte[] previewImage)
        {
            lock (_outputPreviewImages)
            {
                if (_outputPreviewImages.ContainsKey(outputNumber))
                    _outputPreviewImages[outputNumber] = previewImage;
                else
                    _outputPreviewImages.Add(outputNumber, previewImage);
            }
        }

        public void UpdateChannelPreview(int channelNumber, byte[] previewImage)
        {
            lock (_channelPreviewImages)
            {
                if (_channelPreviewImages.ContainsKey(channelNumber))
                    _channelPreviewImages[channelNumber] = previewImage;
                else
                    _channelPreviewImages.Add(channelNumber, previewImage);
            }
        }

        /// <summary>
        /// Creates the channel's sub-map when the channel is missing or maps to null, then inserts
        /// or replaces the layout entry.
        /// </summary>
        public void UpdateLayoutPreview(int channelNumber, int layoutNumber, byte[] previewImage)
        {
            lock (_layoutPreviewImages)
            {
                if (_layoutPreviewImages.ContainsKey(channelNumber))
                {
                    if (_layoutPreviewImages[channelNumber] != null)
                    {
                        if (_layoutPreviewImages[channelNumber].ContainsKey(layoutNumber))
                            _layoutPreviewImages[channelNumber][layoutNumber] = previewImage;
                        else
                            _layoutPreviewImages[channelNumber].Add(layoutNumber, previewImage);
                    }
                    else
                        _layoutPreviewImages[channelNumber] = new Dictionary<int, byte[]> { { layoutNumber, previewImage } };
                }
                else
                    _layoutPreviewImages.Add(channelNumber, new Dictionary<int, byte[]> { { layoutNumber, previewImage } });
            }
        }

        /// <summary>
        /// Stores the URL, then fetches at low priority outside the lock, whether or not the
        /// input's preview is enabled, so a first request can often be answered from the cache. A
        /// null or empty URL makes that fetch store the placeholder.
        /// </summary>
        public void UpdateInputPreviewUrl(int inputNumber, string previewUrl)
        {
            lock (_inputPreviewUrls)
                if (_inputPreviewUrls.ContainsKey(inputNumber))
                    _inputPreviewUrls[inputNumber] = previewUrl;
                else
                    _inputPreviewUrls.Add(inputNumber, previewUrl);
            // Runs synchronously, so this method returns only after the device call completes or
            // fails.
            TryGetInputPreviewImageFromPearl(inputNumber, false);
        }

        /// <summary>
        /// Same store-then-fetch sequence as UpdateInputPreviewUrl, on the output maps.
        /// </summary>
        public void UpdateOutputPreviewUrl(int outputNumber, string previewUrl)
        {
            lock (_outputPreviewUrls)
                if (_outputPreviewUrls.ContainsKey(outputNumber))
                    _outputPreviewUrls[outputNumber] = previewUrl;
                else
                    _outputPreviewUrls.Add(outputNumber, previewUrl);
            TryGetOutputPreviewImageFromPearl(outputNumber, false);
        }

        /// <summary>
        /// Same store-then-fetch sequence as UpdateInputPreviewUrl, on the channel maps.
        /// </summary>
        public void UpdateChannelPreviewUrl(int channelNumber, string previewUrl)
        {
            lock (_channelPreviewUrls)
                if (_channelPreviewUrls.ContainsKey(channelNumber))
                    _channelPreviewUrls[channelNumber] = previewUrl;
                else
                    _channelPreviewUrls.Add(channelNumber, previewUrl);
            TryGetChannelPreviewImageFromPearl(channelNumber, false);
        }

        /// <summary>
        /// Creates the channel's URL sub-map when it is missing or null. Storage errors are logged
        /// at debug level, and the fetch below still runs with whatever URL is stored.
        /// </summary>
        public void UpdateLayoutPreviewUrl(int channelNumber, int layoutNumber, string previewUrl)
        {
            try
            {
                lock (_layoutPreviewUrls)
                    if (_layoutPreviewUrls.ContainsKey(channelNumber))
                    {
                        if (_layoutPreviewUrls[channelNumber] != null)
                        {
                            if (_layoutPreviewUrls[channelNumber].ContainsKey(layoutNumber))
                                _layoutPreviewUrls[channelNumber][layoutNumber] = previewUrl;
                            else
                                _layoutPreviewUrls[channelNumber].Add(layoutNumber, previewUrl);
                        }
                        else
                            _layoutPreviewUrls[channelNumber] = new Dictionary<int, string> { { layoutNumber, previewUrl } };
                    }
                    else
                        _layoutPreviewUrls.Add(channelNumber, new Dictionary<int, string> { { layoutNumber, previewUrl } });
            }
            catch (Exception ex)
            {
                _log.Debug(ex, "Could not update channel {ChannelNumber} layout {LayoutNumber} preview URL",
                    channelNumber, layoutNumber);
            }
            TryGetChannelLayoutPreviewImageFromPearl(channelNumber, layoutNumber, false);
        }

        /// <summary>
        /// Records the flag only. Disabling neither removes the cached image nor stops
        /// ProcessRequest from serving or fetching it.
        /// </summary>
        public void EnableInputPreview(int inputNumber, bool state)
        {
            lock (_inputPollLock)
            {
                if (_inputPreviewEnabled.ContainsKey(inputNumber))
                    _inputPreviewEnabled[inputNumber] = state;
                else
                    _inputPreviewEnabled.Add(inputNumber, state);
            }
        }

        public void EnableOutputPreview(int outputNumber, bool state)
        {
            lock (_outputPollLock)
            {
                if (_outputPreviewEnabled.ContainsKey(outputNumber))
                    _outputPreviewEnabled[outputNumber] = state;
                else
                    _outputPreviewEnabled.Add(outputNumber, state);
            }
        }

        public void EnableChannelPreview(int channelNumber, bool state)
        {
            lock (_channelPollLock)
            {
                if (_channelPreviewEnabled.ContainsKey(channelNumber))
                    _channelPreviewEnabled[channelNumber] = state;
                else
                    _channelPreviewEnabled.Add(channelNumber, state);
            }
        }

        /// <summary>
        /// Creates the channel's sub-map when it is absent or null. A flag set for a layout with no
        /// stored URL makes each poll call a fetch that only logs and returns false.
        /// </summary>
        public void EnableLayoutPreview(int channelNumber, int layoutNumber, bool state)
        {
            _log.Debug("Enabling image preview for channel {Channel} layout {Layout} = {State}", 
                channelNumber, layoutNumber, state);
            lock (_layoutPollLock)
            {
                if (_layoutPreviewEnabled.TryGetValue(channelNumber, out Dictionary<int, bool> layouts))
                {
                    if (layouts != null)
                    {
                        if (layouts.ContainsKey(layoutNumber))
                            layouts[layoutNumber] = state;
                        else
                            layouts.Add(layoutNumber, state);
                    }
                    else
                        _layoutPreviewEnabled[channelNumber] = new Dictionary<int, bool> { { layoutNumber, state } };
                }
                else
                    _layoutPreviewEnabled.Add(channelNumber, new Dictionary<int, bool> { { layoutNumber, state } });
            }
        }

        /// <summary>
        /// Reads the URL under the URL-map lock and releases the lock before the device call, so
        /// slow fetches do not block URL updates. Returns true after storing the placeholder for an
        /// empty URL, or the response body on success. Returns false for an unknown number, a
        /// failed call or any exception, leaving the cache unchanged.
        /// </summary>
        private bool TryGetInputPreviewImageFromPearl(int inputNumber, bool isUserRequest)
        {
            try
            {
                string url;
                bool known;
                lock (_inputPreviewUrls)
                    known = _inputPreviewUrls.TryGetValue(inputNumber, out url);
                if (known)
                {
                    if (String.IsNullOrEmpty(url))
                    {
                        UpdateInputPreview(inputNumber, PlaceHolderBytes);
                        _log.Debug("Input {inputNumber} assigned placeholder bytes as url was empty", inputNumber);
                        return true;
                    }
                    // isUserRequest picks High priority for on-demand requests from
                    // ProcessRequest, and Low for polling and URL updates.
                    var result = Device.SendApi(url, 10,
                        isUserRequest ? ElrorexPearlApiQueueItemPriorityLevel.High : ElrorexPearlApiQueueItemPriorityLevel.Low, false);
                    if (result.Success)
                    {
                        UpdateInputPreview(inputNumber, result.BodyBytes);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Debug(ex, "Could not get input preview image from Pearl to serve via CWS");
            }
            return false;
        }

        /// <summary>
        /// Same steps as the input fetch, on the output URL map and image cache.
        /// </summary>
        private bool TryGetOutputPreviewImageFromPearl(int outputNumber, bool isUserRequest)
        {
            try
            {
                string url;
                bool known;
                lock (_outputPreviewUrls)
                    known = _outputPreviewUrls.TryGetValue(outputNumber, out url);
                if (known)
                {
                    if (String.IsNullOrEmpty(url))
                    {
                        UpdateOutputPreview(outputNumber, PlaceHolderBytes);
                        _log.Debug("Output {outputNumber} assigned placeholder bytes as url was empty", outputNumber);
                        return true;
                    }
                    var result = Device.SendApi(url, 10,
                        isUserRequest ? ElrorexPearlApiQueueItemPriorityLevel.High : ElrorexPearlApiQueueItemPriorityLevel.Low, false);
                    if (result.Success)
                    {
                        UpdateOutputPreview(outputNumber, result.BodyBytes);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Debug(ex, "Could not get output preview image from Pearl to serve via CWS");
            }
            return false;
        }

        /// <summary>
        /// Same steps as the input fetch, on the channel maps. It adds debug logging of the URL and
        /// body size, and an information log when the device call fails.
        /// </summary>
        private bool TryGetChannelPreviewImageFromPearl(int channelNumber, bool isUserRequest)
        {
            try
            {
                string url;
                bool known;
                lock (_channelPreviewUrls)
                    known = _channelPreviewUrls.TryGetValue(channelNumber, out url);
                if (known)
                {
                    if (String.IsNullOrEmpty(url))
                    {
                        UpdateChannelPreview(channelNumber, PlaceHolderBytes);
                        _log.Debug("Channel {channelNumber} assigned placeholder bytes as url was empty", channelNumber);
                        return true;
                    }
                    _log.Debug("Fetching image for channel from pearl: {url}", url);
                    var result = Device.SendApi(url, 10,
                        isUserRequest ? ElrorexPearlApiQueueItemPriorityLevel.High : ElrorexPearlApiQueueItemPriorityLevel.Low, false);
                    if (result.Success)
                    {
                        _log.Debug("Channel: {url} bytes={Count}", url, result.BodyBytes.Length);
                        UpdateChannelPreview(channelNumber, result.BodyBytes);
                        return true;
                    }
                    _log.Information("could not poll image for channel: {url}", url);
                }
                else
                {
                    _log.Debug("Could not get image url for channel: {ChannelNumber}", channelNumber);
                }
            }
            catch (Exception ex)
            {
                _log.Debug(ex, "Could not get channel preview image from Pearl to serve via CWS");
            }
            return false;
        }

        /// <summary>
        /// isUserRequest is true from ProcessRequest (high priority), false from polling and URL
        /// updates (low). Both the channel and the layout must have a stored URL; otherwise the
        /// method returns false.
        /// </summary>
        private bool TryGetChannelLayoutPreviewImageFromPearl(int channelNumber, int layoutNumber, bool isUserRequest)
        {
            try
            {
                string url = null;
                bool known;
                // url starts as null because the layout lookup after && may not run, and the
                // compiler needs the variable definitely assigned. When the channel has no
                // sub-map, known is false.
                lock (_layoutPreviewUrls)
                    known = _layoutPreviewUrls.TryGetValue(channelNumber, out Dictionary<int, string> layouts) &&
                        layouts.TryGetValue(layoutNumber, out url);
                if (known)
                {
                    if (String.IsNullOrEmpty(url))
                    {
                        UpdateLayoutPreview(channelNumber, layoutNumber, PlaceHolderBytes);
                        _log.Debug("Channel {channelNumber} layout {layoutNumber} assigned placeholder bytes as url was empty", channelNumber, layoutNumber);
                        return true;
                    }
                    _log.Debug("Fetching image for channel layout from pearl: {url}", url);
                    var result = Device.SendApi(url, 10,
                        isUserRequest ? ElrorexPearlApiQueueItemPriorityLevel.High : ElrorexPearlApiQueueItemPriorityLevel.Low, false);
                    if (result.Success)
                    {
                        UpdateLayoutPreview(channelNumber, layoutNumber, result.BodyBytes);
                        return true;
                    }
                }
                else
                    _log.Debug("Could not fetch image for channel {Channel} layout {Layout} from pearl", 
                        channelNumber, layoutNumber);
            }
            catch (Exception ex)
            {
                _log.Debug(ex, "Could not get layout channel preview image from Pearl to serve via CWS");
            }
            return false;
        }
    }
}
