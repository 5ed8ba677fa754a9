/*
 * xUnit tests that deserialize literal Bilibili-style JSON with Newtonsoft.Json into BiliVideoView
 * and BiliHtmlInitialState, then assert the mapped fields, including a minute-only date, an
 * object-keyed page list and a nested pages array.
 */
using System;
using Mode.Bilibili;
using Newtonsoft.Json;
using Xunit;

namespace Tests
{
    public class ModeTests
    {
        [Fact]
        public void ReadsVideoViewJson()
        {
            // Here "list" is an object keyed "0" and "1" rather than an array, so entries are
            // looked up by string key.
            string json = "{\"title\":\"测试视频\",\"pic\":\"http://example.com/a.jpg\",\"created_at\":\"2020-03-01 12:30\","
                + "\"list\":{\"0\":{\"page\":1,\"part\":\"第一P\",\"cid\":1001},\"1\":{\"page\":2,\"part\":\"第二P\",\"cid\":1002}}}";
            BiliVideoView view = JsonConvert.DeserializeObject<BiliVideoView>(json);
            Assert.Equal("测试视频", view.Title);
            // The timestamp has no seconds, so the expected value has zero seconds.
            Assert.Equal(new DateTime(2020, 3, 1, 12, 30, 0), view.CreatedAt);
            Assert.Equal(2, view.List.Count);
            Assert.Equal(2, view.List["1"].Page);
            Assert.Equal("第二P", view.List["1"].Part);
            Assert.Equal(1002u, view.List["1"].CID);
        }

        [Fact]
        public void ReadsInitialStatePagesByPropertyName()
        {
            // The JSON keys are camel-case while the asserted properties are Pascal-case.
            string json = "{\"videoData\":{\"pages\":[{\"cid\":5,\"page\":1,\"part\":\"P1\"}]}}";
            BiliHtmlInitialState state = JsonConvert.DeserializeObject<BiliHtmlInitialState>(json);
            Assert.Equal(5u, state.VideoData.Pages[0].CID);
            Assert.Equal("P1", state.VideoData.Pages[0].Part);
        }
    }
}
