/*
 * Reads samples from a CSV file chosen by the query string, keeps the rows inside the time window,
 * and thins them to one row per pixel bucket.
 */
using System.Collections.Specialized;
using System.Web;

namespace OpenSEE.Controller
{
    public class OpenSEEController
    {
        public HttpRequestMessage Request { get; set; }

        // Returns the first row in each of the pixels slices of the window.
        public List<double[]> GetData()
        {
            NameValueCollection query = HttpUtility.ParseQueryString(Request.RequestUri.Query);
            // Milliseconds since the Unix epoch, the unit of each row's first column.
            double start = (DateTime.Parse(query["startDate"]) - DateTime.UnixEpoch).TotalMilliseconds;
            double end = (DateTime.Parse(query["endDate"]) - DateTime.UnixEpoch).TotalMilliseconds;
            int pixels = int.Parse(query["pixels"]);

            return File.ReadLines($"data/{query["eventId"]}/{query["type"]}/{query["dataType"]}.csv")
                .Select(line => line.Split(',').Select(double.Parse).ToArray())
                .Where(row => row[0] >= start && row[0] < end)
                .DistinctBy(row => (int)((row[0] - start) / (end - start) * pixels))
                .ToList();
        }
    }
}
