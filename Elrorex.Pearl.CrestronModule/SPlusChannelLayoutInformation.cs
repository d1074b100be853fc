/*
 * Holds a channel's layout count, its active layout, and lists of layout names and preview URLs
 * that only this assembly can replace. The getters read those lists by position.
 */
using System.Collections.Generic;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// Indexes are 1-based for the control language; index 0 returns an empty string.
    /// </summary>
    public class SPlusChannelLayoutInformation
    {
        public ushort LayoutCount { get; set; }

        public ushort ActiveLayoutNumber { get; set; }

        public string ActiveLayoutName { get; set; }

        internal List<string> LayoutNames { get => _layoutNames; set => _layoutNames = value; }

        internal List<string> LayoutPreviewUrls { get => _layoutPreviewUrls; set => _layoutPreviewUrls = value; }

        /// <summary>
        /// Bounds are checked against the list's Count, not LayoutCount. Example: with names [A,
        /// B], index 2 returns B and index 3 returns empty even if LayoutCount says 3.
        /// </summary>
        public string GetLayoutName(ushort index) => index > 0 && index - 1 < LayoutNames.Count ? LayoutNames[index - 1] : string.Empty;

        public string GetPreviewUrl(ushort index) => index > 0 && index - 1 < LayoutPreviewUrls.Count ? LayoutPreviewUrls[index - 1] : string.Empty;

        private List<string> _layoutNames = new List<string>();
        private List<string> _layoutPreviewUrls = new List<string>();
    }
}
