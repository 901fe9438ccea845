/*
 * Holds one shared TGeOEventSource, reached through Source, that publishes preventivo lifecycle
 * events and keeps a list of overriders. Each raise method builds a TGeoPreventivoEvent only when
 * the event has subscribers, then calls the handlers synchronously with this instance as the
 * sender. getWallFile asks the registered overriders in turn and returns the first non-empty
 * answer.
 */
using System;
using System.Collections.Generic;

using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Helpers
{
    public class TGeOEventSource : TGeoPreventiviOverrider
    {
        /// <summary>
        /// This is a public field, so code outside the class can read or replace the instance
        /// without going through Source.
        /// </summary>
        static public TGeOEventSource _instance = null;


        /// <summary>
        /// The instance is created on the first get, and later gets return that same object.
        /// </summary>
        static public TGeOEventSource Source
        {
            get
            {
                if (_instance == null) _instance = new TGeOEventSource();
                return _instance;
            }
        }

        /// <summary>
        /// Registration order sets priority in getWallFile; addOverrider keeps out duplicates and
        /// nulls.
        /// </summary>
        protected List<TGeoPreventiviOverrider> lOvr = new List<TGeoPreventiviOverrider>();

        /// <summary>
        /// Being protected, the constructor leaves Source or a subclass as the only ways to get an
        /// instance.
        /// </summary>
        protected TGeOEventSource()
        {
        }

        public event TGeoPreventivoEventHandler OnNewPreventivoStarted;

        public event TGeoPreventivoEventHandler OnEditPreventivo;

		public event TGeoPreventivoEventHandler OnEditPreventivoCanceled;

        public event TGeoPreventivoEventHandler OnPreventivoCreated;

        public event TGeoPreventivoEventHandler OnPreventivoEdited;

        public event TGeoPreventivoEventHandler OnPreventivoStartMetron;

        public event TGeoPreventivoEventHandler OnPreventivoSaved;

        /// <summary>
        /// No preventivo exists yet, so the event carries PreventivoKey.Empty and only the
        /// ambiente.
        /// </summary>
        public void NewPreventivoStarted(Ambiente a)
        {
            if (OnNewPreventivoStarted != null)
            {
                TGeoPreventivoEvent e = new TGeoPreventivoEvent(PreventivoKey.Empty, false) {ambiente = a};
                OnNewPreventivoStarted(this, e);
            }
        }

        /// <summary>
        /// A null progettoKey leaves progetto at the PreventivoKey.Empty set by the event
        /// constructor, so handlers never see null there. PreventivoCreated, PreventivoEdited and
        /// PreventivoSaved follow the same pattern.
        /// </summary>
        public void EditPreventivo(Preventivo p, Ambiente a, PreventivoKey progettoKey)
        {
            if (OnEditPreventivo != null)
            {
                TGeoPreventivoEvent e = new TGeoPreventivoEvent(new PreventivoKey(p), false);
                if (progettoKey != null)
                {
                    e.progetto = progettoKey;
                }
                e.ambiente = a;
                OnEditPreventivo(this, e);
            }
        }

        public void PreventivoCreated(Preventivo p, Ambiente a, PreventivoKey progettoKey)
        {
            if (OnPreventivoCreated != null)
            {
                TGeoPreventivoEvent e = new TGeoPreventivoEvent(new PreventivoKey(p), false);
                if (progettoKey != null)
                {
                    e.progetto = progettoKey;
                }
                e.ambiente = a;
                OnPreventivoCreated(this, e);
            }
        }

        public void PreventivoEdited(Preventivo p, Ambiente a, PreventivoKey progettoKey)
        {
            if (OnPreventivoEdited != null)
            {
                TGeoPreventivoEvent e = new TGeoPreventivoEvent(new PreventivoKey(p), false);
                if (progettoKey != null)
                {
                    e.progetto = progettoKey;
                }
                e.ambiente = a;
                OnPreventivoEdited(this, e);
            }
        }

		/// <summary>
		/// Only the key is passed, so ambiente stays unset and progetto stays Empty.
		/// </summary>
		public void PreventivoEditCanceled(PreventivoKey pk)
		{
			if (OnEditPreventivoCanceled != null)
			{
				TGeoPreventivoEvent e = new TGeoPreventivoEvent(pk, false);
				OnEditPreventivoCanceled(this, e);
			}
		}

        public void PreventivoSaved(Preventivo p, Ambiente a, PreventivoKey progettoKey)
        {
            if (OnPreventivoSaved != null)
            {
                TGeoPreventivoEvent e = new TGeoPreventivoEvent(new PreventivoKey(p), false);
                if (progettoKey != null)
                {
                    e.progetto = progettoKey;
                }
                e.ambiente = a;
                OnPreventivoSaved(this, e);
            }
        }

        /// <summary>
        /// Takes a key rather than a Preventivo. IsFromMetron is still passed as false.
        /// </summary>
        public void MetronStarted(PreventivoKey p, Ambiente a, PreventivoKey progettoKey)
        {
            if (OnPreventivoStartMetron != null)
            {
                TGeoPreventivoEvent e = new TGeoPreventivoEvent(p, false);
                if (progettoKey != null)
                {
                    e.progetto = progettoKey;
                }
                e.ambiente = a;
                OnPreventivoStartMetron(this, e);
            }
        }

        public void addOverrider(TGeoPreventiviOverrider ov)
        {
            if (ov == null) return;

            // Contains uses equality, so registering the same overrider twice has no effect.
            if (!lOvr.Contains(ov)) lOvr.Add(ov);
        }

        public void removeOverrider(TGeoPreventiviOverrider ov)
        {
            // Removing an overrider that was never registered does nothing.
            lOvr.Remove(ov);
        }

        /// <summary>
        /// Overriders are queried in registration order and the first non-empty result wins. For
        /// example, if A returns "" and B returns "x.mur", the result is "x.mur" and any later
        /// overriders are not called. With no overriders, or with none answering, the result is
        /// string.Empty.
        /// </summary>
        public string getWallFile(TGeoPreventivoEvent arg)
        {
            foreach (TGeoPreventiviOverrider o in lOvr)
            {
                string mur = o.getWallFile(arg);
                if (!string.IsNullOrEmpty(mur)) return mur;
            }
            return string.Empty;
        }

    }
}
