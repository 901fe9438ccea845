/*
 * Asks the cloud API to lock a client, a quote or both for the logged-in user. On a true reply it
 * updates the local lock state through SetClienteLocked and SetPreventivoLocked.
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
        /// <summary>
        /// A client is sent only when its local id maps to a cloud GUID. With neither a GUID nor a
        /// quote id, the method returns true without making a request.
        /// </summary>
        public async Task<bool> BloccaCloudAsync(Library lib, int cliente_id, string preventivo_id)
        {
            Guid? guid_cliente = lib.TGeoDA.GetClienteCloudPerId(cliente_id, null);

            BloccaCloud data = new BloccaCloud();
            data.Spazio = Spazio;
            data.Username = Username;
            
            bool GeoneralPOST = false;
            if (guid_cliente != null)
            {
                data.ClienteId = guid_cliente;
                GeoneralPOST = true;
            }

            if (!string.IsNullOrEmpty(preventivo_id))
            {
                data.PreventivoId = preventivo_id;
                GeoneralPOST = true;
            }
            // non aggiorno nulla
            if (!GeoneralPOST)
                return true;

            var task = await ClientWeb.PostAsJsonAsync("api/TGeoCloud/Blocca", data).ConfigureAwait(continueOnCapturedContext: false);

            // A success status with a false body returns false and changes nothing locally; a
            // non-success status also returns false.
            if (task.IsSuccessStatusCode)
            {
                task.EnsureSuccessStatusCode();
                bool ret = await task.Content.ReadAsAsync<bool>().ConfigureAwait(continueOnCapturedContext: false);
                // Only the items that were sent are updated locally, without a transaction.
                if (ret)
                {
                    // sblocca in locale
                    if (guid_cliente != null)
                        lib.TGeoDA.SetClienteLocked((Guid)guid_cliente, null);
                    if (!string.IsNullOrEmpty(preventivo_id))
                        lib.TGeoDA.SetPreventivoLocked(preventivo_id, null);
                }

                return ret;
            }
            return false;                       
        }
    }
}
