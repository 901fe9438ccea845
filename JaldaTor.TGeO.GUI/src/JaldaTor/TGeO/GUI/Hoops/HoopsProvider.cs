/*
 * Sets up the HOOPS system through one lazily created shared instance. GetHoopsProvider builds it
 * on the first call. The protected constructor sets the threading option, creates and initializes
 * the HDB, installs an error callback and finally sets the license option. Dispose releases the
 * HDB. Two error callbacks exist, the managed-array one being the one registered; each joins the
 * message lines and the stack lines into separate builders.
 */
using System;
using System.Text;

namespace JaldaTor.TGeO.GUI.Hoops
    {
    public class HoopsProvider : IDisposable
        {
        private static HoopsProvider m_hoopsProvider =  null;
        private HDB m_pHDB;
        private HCSU.ErrorFunc errorFunc;

        public HoopsProvider.StatoProvider m_StatoProvider = HoopsProvider.StatoProvider.IGNOTO;

        protected HoopsProvider()
            {
            try
                {
                // Set before the HDB is created and initialized, so the option is already in place
                // when Init runs.
                HCS.Define_System_Options("multi-threading=full");

                m_pHDB = new HDB();
                
                m_pHDB.Init();

                HCS.UnDefine_Error_Handler(null);
                // Keeping the delegate in a field keeps it reachable for as long as the provider
                // lives.
                errorFunc = new HCSU.ErrorFunc(hoopsErrors2210);
                HCS.Define_Error_Handler(errorFunc);
                HCS.Define_System_Options("license = " +
                        "'<HOOPS_LICENSE_KEY>'");
                }
            catch (TypeInitializationException)
                {
                throw;
                }
            catch (Exception)
                {
                throw;
                }
            
            }

        /// <summary>
        /// msgc and stackc give how many entries of msgv and stackv are read. With msgc 2, the two
        /// lines are joined with no separator.
        /// </summary>
        private void hoopsErrors2210(int category, int specific, int severity, int msgc, string[] msgv, int stackc, string[] stackv)
            {
            StringBuilder smsgv = new StringBuilder();
            StringBuilder sstackv = new StringBuilder();
            string[] categoriesSev = { "Information", "Warning", "Error", "FATAL ERROR" };
            for (int i = 0; i < msgc; i++)
                {
                smsgv.Append(msgv[i]);

                }
            for (int i = 0; i < stackc; i++)
                {
                sstackv.Append(stackv[i]);
                }
            }

        /// <summary>
        /// A constructor exception leaves the field null, so the next call tries again; after a
        /// success, every call returns the same instance.
        /// </summary>
        public static HoopsProvider GetHoopsProvider()
            {
            if (m_hoopsProvider == null)
                m_hoopsProvider = new HoopsProvider();

            return m_hoopsProvider;
            }

        #region IDisposable Members

        /// <summary>
        /// Setting the field to null makes a second Dispose call do nothing.
        /// </summary>
        public void Dispose()
            {

            if (m_pHDB != null)
                {
                m_pHDB.Dispose();
                m_pHDB = null;
                }
            }

        #endregion

        public void Init()
            {
            }

        /// <summary>
        /// Each message and stack pointer is walked one byte at a time up to its 0 terminator, and
        /// each byte is added as a char. For the bytes 'a', 'b', 0 the result is "ab", without the
        /// terminator. c is reset for each string.
        /// </summary>
        public unsafe void hoopsErrors(int category, int specific, int severity, int msgc, sbyte** msgv, int stackc, sbyte** stackv)
            {
            StringBuilder sb;
            StringBuilder smsgv = new StringBuilder();
            StringBuilder sstackv = new StringBuilder();
            string[] categoriesSev = { "Information", "Warning", "Error", "FATAL ERROR" };
            sbyte arg;
            int c = 0;

            for (int i = 0; i < msgc; i++)
                {
                sb = new StringBuilder();
                c = 0;
                do
                    {
                    arg = *(msgv[i] + c);
                    c++;
                    if (arg != 0)
                        sb.Append(Convert.ToChar(arg));
                    } while (arg != 0);
                smsgv.Append(sb.ToString());
                }
            for (int i = 0; i < stackc; i++)
                {
                sb = new StringBuilder();
                c = 0;
                do
                    {
                    arg = *(stackv[i] + c);
                    c++;
                    if (arg != 0)
                        sb.Append(Convert.ToChar(arg));
                    } while (arg != 0);
                sstackv.Append(sb.ToString());
                }
            }

        public enum StatoProvider
            {
            IGNOTO,
            ATTIVO,
            NONATTIVO
            }
        }
    }
