/*
 * Times a single GetData call on an OpenSEEController given a GET request with a fixed query,
 * prints the elapsed time, then waits for Enter.
 */
using System;

using OpenSEE.Controller;
using System.Net.Http;

namespace OpenSEEControllerTest
{
    class Program
    {
        static void Main(string[] args)
        {
            string address = "http://webserver.example/pqdashboard1.0/api/OpenSEE/GetData?eventId=7744462&startDate=2022-08-20T16:32:21.2164504&endDate=2022-08-20T16:32:21.3403735&pixels=1620&type=Voltage&dataType=Time";
            OpenSEEController c = new OpenSEEController();
            c.Request = new HttpRequestMessage(HttpMethod.Get, address);

            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            c.GetData();
            // The timing covers only GetData, because the stopwatch starts just before it.
            Console.WriteLine(stopwatch.Elapsed);
            
            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();

        }
    }
}
