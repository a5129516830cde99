/*
 * Checks that a tag list's AllItems follows whatever list is assigned to TagInfos, by replacing a
 * one-item list with a two-item list and counting again.
 */
using System.Collections.Generic;
using Quaveno.Service.Shared.DataAnalysis;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class DataAnalysisTests
    {
        [Fact]
        public void AllItemsFollowsANewlyAssignedTagInfoList()
        {
            var tagList = new TagList { TagInfos = new List<TagInfo> { new TagInfo() } };
            Assert.Single(tagList.AllItems);

            tagList.TagInfos = new List<TagInfo> { new TagInfo(), new TagInfo() };

            Assert.Equal(2, tagList.AllItems.Count);
        }
    }
}
