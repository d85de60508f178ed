/*
 * Downloads JSON from a URL and turns it into named lists of records holding three string fields.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;

namespace PriraVan
{
    public class APIData
    {
        public string status{ get; set; }
        public string BigDiameter{ get; set; }
        public string SmallDiameter{ get; set; }

        public static Dictionary<string, List<APIData>> Fetch(string url)
        {
            using (HttpClient client = new HttpClient())
            {
                // Blocks the calling thread until the whole response body has arrived.
                string json = client.GetStringAsync(url).GetAwaiter().GetResult();
                // Default options match keys case-sensitively, so the JSON must use exactly these
                // property names.
                return JsonSerializer.Deserialize<Dictionary<string, List<APIData>>>(json);
            }
        }
    }
}
