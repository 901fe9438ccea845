using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// The window layouts the program keeps in the settings (GuiSettings: the bounds of a window,
    /// the position of a splitter, under a key), and the texts, combo values and control
    /// properties a server sends for a window's controls.
    /// </summary>
    internal static class GuiSettingManager
    {
        #region dimensioni

        /// <summary>
        /// Puts the window back where it was saved, when the place is still on a screen.
        /// </summary>
        public static void loadFormSize(string chiave, Form form, Properties.Settings settings)
        {
            FormSize size = LeggiFormSize(Valore(settings, chiave));
            if (size == null || size.FormBounds.Width <= 0 || size.FormBounds.Height <= 0)
                return;
            if (!Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(size.FormBounds)))
                return;
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = size.FormBounds;
            if (size.FullScreen)
                form.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Keeps the window's bounds (those before maximising, when maximised) and saves the settings.
        /// </summary>
        public static void saveFormSize(string chiave, Form form, Properties.Settings settings)
        {
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            var size = new FormSize { FormBounds = bounds, FullScreen = form.WindowState == FormWindowState.Maximized };
            Scrivi(settings, chiave, string.Join(";", new[] { bounds.X, bounds.Y, bounds.Width, bounds.Height }.Select(v => v.ToString(CultureInfo.InvariantCulture))) + ";" + (size.FullScreen ? "1" : "0"));
        }

        public static void loadSplitterSize(string chiave, SplitContainer splitter, Properties.Settings settings)
        {
            int distanza;
            if (!int.TryParse(Valore(settings, chiave), NumberStyles.Integer, CultureInfo.InvariantCulture, out distanza))
                return;
            try
            {
                splitter.SplitterDistance = distanza;
            }
            catch (ArgumentException)
            {
                // A distance the current size cannot hold leaves the splitter as it is.
            }
        }

        public static void saveSplitterSize(string chiave, SplitContainer splitter, Properties.Settings settings)
        {
            Scrivi(settings, chiave, splitter.SplitterDistance.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// "x;y;width;height;maximised" back into a FormSize; null when the text is not one.
        /// </summary>
        internal static FormSize LeggiFormSize(string testo)
        {
            if (string.IsNullOrEmpty(testo))
                return null;
            string[] parti = testo.Split(';');
            int[] numeri = new int[4];
            if (parti.Length != 5)
                return null;
            for (int i = 0; i < 4; i++)
            {
                if (!int.TryParse(parti[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out numeri[i]))
                    return null;
            }
            return new FormSize { FormBounds = new Rectangle(numeri[0], numeri[1], numeri[2], numeri[3]), FullScreen = parti[4] == "1" };
        }

        private static string Valore(Properties.Settings settings, string chiave)
        {
            string valore;
            return settings.GuiSettings != null && settings.GuiSettings.TryGetValue(chiave, out valore) ? valore : null;
        }

        private static void Scrivi(Properties.Settings settings, string chiave, string valore)
        {
            if (settings.GuiSettings == null)
                settings.GuiSettings = new SerializableDictionary<string, string>();
            settings.GuiSettings[chiave] = valore;
            settings.Save();
        }

        #endregion

        #region controlli dal server

        private static Control Trova(Control form, string nome)
        {
            return form.Controls.Find(nome, true).FirstOrDefault();
        }

        /// <summary>
        /// Gives each named control of the window the text the server sends for it.
        /// </summary>
        public static void loadLabelText(Control form, LabelTextList testi)
        {
            if (testi == null)
                return;
            foreach (KeyValuePair<string, string> testo in testi)
            {
                Control controllo = Trova(form, testo.Key);
                if (controllo != null)
                    controllo.Text = testo.Value;
            }
        }

        /// <summary>
        /// Fills each named combo of the window with the values the server sends; the value the
        /// combo shows stays.
        /// </summary>
        public static void loadComboValuesCtrl(Control form, IDictionary<string, List<string>> valori, Preventivo preventivo)
        {
            if (valori == null)
                return;
            foreach (KeyValuePair<string, List<string>> voce in valori)
            {
                var combo = Trova(form, voce.Key) as ComboBox;
                if (combo == null || voce.Value == null)
                    continue;
                string attuale = combo.Text;
                combo.BeginUpdate();
                combo.Items.Clear();
                combo.Items.AddRange(voce.Value.Cast<object>().ToArray());
                if (!string.IsNullOrEmpty(attuale) && !combo.Items.Contains(attuale))
                    combo.Items.Add(attuale);
                combo.EndUpdate();
                combo.Text = attuale;
            }
        }

        public static void loadComboValues(Control form, IDictionary<string, List<string>> valori, BindingSource bindingSource)
        {
            loadComboValuesCtrl(form, valori, bindingSource == null ? null : bindingSource.Current as Preventivo);
        }

        /// <summary>
        /// Sets on each named control the properties the server sends for it: a dictionary of
        /// property names and values, or a text "Property=value;Property=value".
        /// </summary>
        public static void loadControlProps(Control form, ControlsPropList proprieta)
        {
            if (proprieta == null)
                return;
            foreach (KeyValuePair<string, object> voce in proprieta)
            {
                Control controllo = Trova(form, voce.Key);
                if (controllo == null || voce.Value == null)
                    continue;
                foreach (KeyValuePair<string, object> p in Coppie(voce.Value))
                    Imposta(controllo, p.Key, p.Value);
            }
        }

        private static IEnumerable<KeyValuePair<string, object>> Coppie(object valore)
        {
            var dizionario = valore as IDictionary;
            if (dizionario != null)
            {
                foreach (DictionaryEntry d in dizionario)
                    yield return new KeyValuePair<string, object>(Convert.ToString(d.Key), d.Value);
                yield break;
            }
            foreach (string coppia in Convert.ToString(valore, CultureInfo.InvariantCulture).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int uguale = coppia.IndexOf('=');
                if (uguale > 0)
                    yield return new KeyValuePair<string, object>(coppia.Substring(0, uguale).Trim(), coppia.Substring(uguale + 1).Trim());
            }
        }

        private static void Imposta(Control controllo, string nome, object valore)
        {
            PropertyInfo prop = controllo.GetType().GetProperty(nome, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (prop == null || !prop.CanWrite)
                return;
            try
            {
                object convertito = prop.PropertyType.IsEnum ? Enum.Parse(prop.PropertyType, Convert.ToString(valore), true)
                    : Convert.ChangeType(valore, prop.PropertyType, CultureInfo.InvariantCulture);
                prop.SetValue(controllo, convertito, null);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
            {
                // A value the property cannot take is left out.
            }
        }

        #endregion
    }
}
