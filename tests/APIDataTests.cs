/*
 * Serves one canned JSON reply from a local listener, calls Fetch on it and checks the returned
 * tables and row.
 */
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace PriraVan.Tests
{
    /// <summary>
    /// APIData.Fetch against a local HTTP server.
    /// </summary>
    public class APIDataTests
    {
        [Fact]
        public void FetchReturnsEveryTableInOrder()
        {
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://localhost:8765/");
                listener.Start();
                // Answers exactly one request in the background while Fetch blocks on the main
                // thread.
                Task.Run(() => listener.GetContext().Response.Close(Encoding.UTF8.GetBytes(
                    "{\"B\":[{\"status\":\"on\",\"BigDiameter\":\"4\",\"SmallDiameter\":\"2\"}],\"A\":[]}"), false));

                var tables = APIData.Fetch("http://localhost:8765/api.json");

                // B is listed before A in the reply, so this expects the JSON's order, not sorted
                // order.
                Assert.Equal(new[] { "B", "A" }, tables.Keys);
                APIData row = Assert.Single(tables["B"]);
                Assert.Equal("on", row.status);
                Assert.Equal("4", row.BigDiameter);
                Assert.Equal("2", row.SmallDiameter);
            }
        }
    }
}
