/*
 * Carries database metadata: version strings, counters, flags, two optional Guids and three
 * optional timestamps. Each timestamp has a read-only *_db companion. The companion returns null
 * when the timestamp is unset, and otherwise returns it with the milliseconds cleared by
 * AzzeraMillesimi.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class InfoDB
    {
        public string versione_id { get; set; }
        public int preventivo_id { get; set; }
        public string venditore_id { get; set; }
        public string versione_web { get; set; }
        public bool flag_web { get; set; }
        public bool flag_server { get; set; }
        public string versione_replica { get; set; }
        public int tick_count { get; set; }
        public bool flag_detach { get; set; }
        public string server_detach { get; set; }

        public Guid? db_guid { get; set; }
        public Guid? db_guid_aux { get; set; }

        public DateTime? data_agg_clienti { get; set; }
        public DateTime? data_backup { get; set; }
        public DateTime? data_agg_ordini { get; set; }

        public DateTime? data_agg_clienti_db
        {
            get
            {
                DateTime? data = data_agg_clienti;
                if (data != null)
                {
                    data = data_agg_clienti;
                    if (data != null)
                    {
                        data = data_agg_clienti;
                        return AzzeraMillesimi(data.Value);
                    }
                }

                return (DateTime?)null;
            }
        }

        public DateTime? data_backup_db
        {
            get
            {
                DateTime? data = data_backup;
                if (data != null)
                {
                    data = data_backup;
                    if (data != null)
                    {
                        data = data_backup;
                        return AzzeraMillesimi(data.Value);
                    }
                }

                return (DateTime?)null;
            }
        }

        public DateTime? data_agg_ordini_db
        {
            get
            {
                DateTime? data = data_agg_ordini;
                if (data != null)
                {
                    data = data_agg_ordini;
                    if (data != null)
                    {
                        data = data_agg_ordini;
                        return AzzeraMillesimi(data.Value);
                    }
                }

                return (DateTime?)null;
            }
        }

        /// <summary>
        /// Rebuilds the value from its parts with millisecond 0, which also drops the
        /// sub-millisecond ticks and sets Kind to Unspecified. For example, 14:05:09.987 becomes
        /// 14:05:09.000 on the same day.
        /// </summary>
        private DateTime AzzeraMillesimi(DateTime data)
        {
            return new DateTime(data.Year, data.Month, data.Day, data.Hour, data.Minute, data.Second, 0);
        }

        public int tick_count_cloud { get; set; }
        public int preventivo_next_id_cloud { get; set; }

        public int versione_comuni { get; set; }
    }
}
