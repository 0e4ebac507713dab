/*
 * Tests whether a URL answers an HTTP HEAD within the timeout in milliseconds, returning true only
 * for status 200 with a positive Content-Length.
 */
using System;
using System.Net;

namespace DataProcess.Mirrors
{
    public static class Request
    {
        public static bool Head(string url, int timeout = 3000)
        {
            var available = false;
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "HEAD";
                req.Timeout = timeout;
                var resp = (HttpWebResponse)req.GetResponse();
                if (resp.StatusCode == HttpStatusCode.OK && resp.ContentLength > 0) available = true;
                resp.Close();
            }
            catch (Exception e)
            {
                // Errors, including error statuses that GetResponse throws on, are printed to the
                // console and yield false.
                Console.WriteLine(url);
                Console.WriteLine(e.Message);
            }

            return available;
        }
    }
}
