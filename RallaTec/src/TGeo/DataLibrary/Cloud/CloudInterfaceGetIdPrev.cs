/*
 * Asks the cloud API for a new quote id, with an async call and a blocking wrapper around it.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Net.Http;
using System.Threading.Tasks;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.Cloud
{
    public partial class CloudInterface
    {
        public async Task<string> GetPreventivoIdAsync(Library lib)
        {
            // A non-success status gives an empty string instead of an exception.
            var task = await ClientWeb.GetAsync("api/TGeoCloud/GetPreventivoId").ConfigureAwait(continueOnCapturedContext: false);

            if (task.IsSuccessStatusCode)
            {               
                return await task.Content.ReadAsAsync<string>();
            }
            return "";          
        }

        public string GetPreventivoId(Library lib)
        {
            // Goes through the process-wide instance rather than this one. .Result blocks until
            // the request ends and rethrows faults wrapped in an AggregateException.
            return CloudInterface.Instance().GetPreventivoIdAsync(lib).Result;
        }
    }
}
