/*
 * JSON shapes for a paged wish-history response: an envelope with a return code, a message and a
 * data page, where the page holds its paging numbers and a list of wish records.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Models.API.Gacha
{
    class WishDataModel
    {
        public int Page { get; set; }
        public int Size { get; set; }
        public int Total { get; set; }
        public List<WishModel> List { get; set; }
    }

    class WishModel
    {
        /// <summary>
        /// The snake_case JSON names are mapped explicitly. The other properties rely on Json.NET
        /// matching names case-insensitively.
        /// </summary>
        [JsonProperty("gacha_type")]
        public string GachaType { get; set; }
        public DateTime Time { get; set; }
        public string Name { get; set; }
        [JsonProperty("item_type")]
        public string ItemType { get; set; }
        [JsonProperty("rank_type")]
        public string RankType { get; set; }
        public string Id { get; set; }
    }

    class WishResponseModel
    {
        public int RetCode { get; set; }
        public string Message { get; set; }
        public WishDataModel Data { get; set; }
    }
}
