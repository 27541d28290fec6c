/*
 * Defines a public class with no fields and a parameterless constructor that does no work.
 */
using CodeHollow.FeedReader;
using FubarCoder.RestSharp.Portable;
using Newtonsoft.Json;
using dalnefen.ScorpioPlayer.Core.Extension;
using dalnefen.ScorpioPlayer.Core.Utils;
using FubarCoder.RestSharp.Portable.HttpClient;
using System.Net.Http;
using System.Net.Http.Headers;

namespace dalnefen.ScorpioPlayer.Core.Store
{
    public class ReviewNew
    {
        /// <summary>
        /// Instances hold no state, so every constructed object behaves identically.
        /// </summary>
        public ReviewNew()
        {
        }
    }
}
