/*
 * Builds a scrolling Windows Forms panel of input controls for a set of configurable questions
 * taken from a MetronResponse, and moves answers between those controls and the string dictionary
 * ValoriCampiPersonalizzati of a PreventivoData. VarPanel builds the panel once and caches it in
 * pannelloPersonalizzate, and showValues, checkValidate and updateValues all return early until it
 * exists, so it must be read first. Each question gets its own group panel tagged with its
 * ConfigResponse, and the later methods find that group by matching Gruppo and Codice. Answers are
 * stored as strings: choice codes, ';'-joined codes, dates as yyyyMMdd HHmmss, and numbers in
 * invariant culture.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ConfigurationLib;
using Translate = RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Forms
{
    /// <summary>
    /// makePanel builds only once and varianti is set only in the constructor, so showing a
    /// different question set needs a new instance.
    /// </summary>
    public class CampiPersonalizzatiBuilder
    {
        /// <summary>
        /// Outer vertical panel, null until makePanel first runs. Its children are one
        /// FlowLayoutPanel per non-null question, in Domande order.
        /// </summary>
        FlowLayoutPanel pannelloPersonalizzate;

        /// <summary>
        /// Question set read by makePanel, checkValidate and updateValues. showValues walks the
        /// stored dictionary keys instead.
        /// </summary>
        ConfigurationLib.MetronResponse varianti;

        /// <summary>
        /// Only stores the question set. No controls exist until VarPanel is read.
        /// </summary>
        public CampiPersonalizzatiBuilder(ConfigurationLib.MetronResponse variantiPers)
        {
            this.varianti = variantiPers;
        }

        /// <summary>
        /// Builds the control tree on the first call and returns the same instance on every later
        /// call, so repeated reads of VarPanel never duplicate controls or event handlers.
        /// </summary>
        Panel makePanel()
        {
            if (pannelloPersonalizzate == null)
            {
                pannelloPersonalizzate = new FlowLayoutPanel();
                pannelloPersonalizzate.FlowDirection = FlowDirection.TopDown;
                pannelloPersonalizzate.AutoScroll = true;
                pannelloPersonalizzate.WrapContents = false;
                // Resizing the outer panel re-widths every control inside the groups. See
                // PannelloPersonalizzate_SizeChanged.
                pannelloPersonalizzate.SizeChanged += PannelloPersonalizzate_SizeChanged;

                foreach (ConfigurationLib.ConfigResponse domanda in this.varianti?.Domande)
                {
                    // Null entries are skipped, so the number of groups can be lower than
                    // Domande.Count.
                    if (domanda != null)
                    {
                        // The group's Tag holds the question. showValues, checkValidate and
                        // updateValues locate the group through this Tag, not through its
                        // position.
                        var gr = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, Tag = domanda };
                        // Leaves 30 pixels free on the right of each group.
                        gr.Padding = new Padding
                        {
                            Right = 30
                        };

                        // Mandatory questions get " *" appended to their caption, so a description
                        // "Colore" is shown as "Colore *".
                        string obbll = domanda.Obbligatorio ? " *" : String.Empty;

                        // Multi-value questions take priority over TipoRisposta: whatever the
                        // answer type, they become a caption plus one check box per choice.
                        if (domanda.MultiValue)
                        {
                            var lab = new Label();
                            var labfont = new Font(lab.Font.FontFamily, 10, FontStyle.Bold);
                            lab.Font = labfont;
                            lab.Text = domanda.Descrizione + obbll;
                            lab.Tag = domanda;
                            gr.Controls.Add(lab);
                            gr.SetFlowBreak(lab, true);

                            // Each check box carries its whole ConfigValue in Tag. showValues and
                            // updateValues read that Tag to map ticks to codes.
                            foreach (ConfigurationLib.ConfigValue cv in domanda.Scelte)
                            {
                                CheckBox ckSc = new CheckBox();
                                ckSc.Text = cv.Descrizione;
                                ckSc.Tag = cv;
                                gr.Controls.Add(ckSc);
                                gr.SetFlowBreak(ckSc, true);
                            }
                        }
                        else
                        {
                            switch (domanda.TipoRisposta)
                            {
                                // A Check question becomes a single check box that carries the
                                // caption itself. With any count other than two choices no control
                                // is added, the group stays empty, and the later methods skip it
                                // through their Controls.Count == 0 test.
                                case ConfigurationLib.ConfigResponse.RespType.Check:
                                    if (domanda.Scelte.Count == 2)
                                    {
                                        var sceltaValue1 = domanda.Scelte[0];
                                        var sceltaValue2 = domanda.Scelte[1];
                                        CheckBox chBox = new CheckBox();
                                        chBox.Text = domanda.Descrizione + obbll;
                                        chBox.Tag = domanda;
                                        var labfontCheck = new Font(chBox.Font.FontFamily, 10, FontStyle.Bold);
                                        chBox.Font = labfontCheck;
                                        gr.Controls.Add(chBox);
                                        gr.SetFlowBreak(chBox, true);
                                    }
                                    break;
                                // Radio buttons store only the choice's Codice string in Tag,
                                // unlike multi-value check boxes, which store the whole
                                // ConfigValue. showValues compares against that string and
                                // updateValues writes it back.
                                case ConfigurationLib.ConfigResponse.RespType.RadioBox:
                                    var labRadio = new Label();
                                    var labfontRadio = new Font(labRadio.Font.FontFamily, 10, FontStyle.Bold);
                                    labRadio.Font = labfontRadio;
                                    labRadio.Text = domanda.Descrizione + obbll;
                                    labRadio.Tag = domanda;
                                    gr.Controls.Add(labRadio);
                                    gr.SetFlowBreak(labRadio, true);
                                    foreach (ConfigurationLib.ConfigValue cv in domanda.Scelte)
                                    {
                                        RadioButton rb = new RadioButton();
                                        rb.AutoSize = true;
                                        rb.Text = cv.Descrizione;
                                        rb.Tag = cv.Codice;
                                        gr.Controls.Add(rb);
                                        gr.SetFlowBreak(rb, true);
                                    }
                                    break;
                                // Both date types share one picker with its own check box. An
                                // unticked picker means no answer, both when saving and when
                                // validating.
                                case ConfigurationLib.ConfigResponse.RespType.SoloData:
                                case ConfigurationLib.ConfigResponse.RespType.DataOra:
                                    var lab = new Label();
                                    var labfont = new Font(lab.Font.FontFamily, 10, FontStyle.Bold);
                                    lab.Font = labfont;
                                    lab.Text = domanda.Descrizione + obbll;
                                    lab.Tag = domanda;
                                    gr.Controls.Add(lab);
                                    gr.SetFlowBreak(lab, true);
                                    DateTimePicker dt = new DateTimePicker();
                                    // The picker starts unticked, so a freshly built question has
                                    // no date until the user ticks it or showValues fills it.
                                    dt.Checked = false;
                                    dt.ShowCheckBox = true;
                                    dt.AutoSize = true;
                                    // Only DataOra gets a custom format that also shows the time.
                                    // SoloData keeps the picker's default format.
                                    if (ConfigurationLib.ConfigResponse.RespType.DataOra == domanda.TipoRisposta)
                                    {
                                        dt.CustomFormat = "dddd d MMMM yyyy  HH: mm";
                                        dt.Format = DateTimePickerFormat.Custom;
                                    }
                                    gr.Controls.Add(dt);
                                    gr.SetFlowBreak(dt, true);
                                    break;
                                // Every other answer type lands here, including Int, Float,
                                // StrAscii and StrMemo. It becomes a drop-down list when choices
                                // exist and a text box otherwise.
                                default:
                                    Label lbl = new Label();
                                    var fontlbl = new Font(lbl.Font.FontFamily, 10, FontStyle.Bold);
                                    lbl.Font = fontlbl;
                                    lbl.Text = domanda.Descrizione + obbll;
                                    lbl.Tag = domanda;
                                    gr.Controls.Add(lbl);
                                    gr.SetFlowBreak(lbl, true);
                                    if (domanda.Scelte.Count > 0)
                                    {
                                        ComboBox cb = new ComboBox();
                                        var fontcb = new Font(cb.Font.FontFamily, 10, FontStyle.Bold);
                                        cb.Font = fontcb;
                                        // DropDownList prevents free typing, so the only possible
                                        // values are the listed items.
                                        cb.DropDownStyle = ComboBoxStyle.DropDownList;
                                        cb.DisplayMember = "Descrizione";
                                        // Optional questions get a blank first entry at index 0.
                                        // showValues selects it when no stored code matches, and
                                        // updateValues saves it as an empty string because it is
                                        // not a ConfigValue.
                                        if (!domanda.Obbligatorio)
                                            cb.Items.Add(string.Empty);

                                        foreach (ConfigurationLib.ConfigValue cv in domanda.Scelte)
                                        {
                                            cb.Items.Add(cv);
                                        }
                                        gr.Controls.Add(cb);
                                        gr.SetFlowBreak(cb, true);
                                    }
                                    else
                                    {
                                        TextBox tb = new TextBox();
                                        var fonttb = new Font(tb.Font.FontFamily, 10, FontStyle.Bold);
                                        tb.Font = fonttb;
                                        // Numeric types only get keystroke filtering here. Parsing
                                        // and range checks happen in checkValidate.
                                        if (domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.Int || domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.Float)
                                        {
                                            tb.KeyPress += FilterNumericKeys;
                                        }
                                        else
                                        {
                                            // MaxLength applies only to non-numeric text. Max is
                                            // cast to int, so a Max of 20.9 allows 20 characters,
                                            // and a Max below 1 leaves the default limit.
                                            if (domanda.HasMax)
                                            {
                                                if (domanda.Max >= 1)
                                                {
                                                    tb.MaxLength = (int)domanda.Max;
                                                }
                                            }
                                        }
                                        // StrAscii falls into the non-numeric branch above, so it
                                        // can get both a MaxLength and this key filter.
                                        if (domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.StrAscii)
                                            tb.KeyPress += FilterAsciiKeys;

                                        // Memo text becomes a multi-line box that accepts Enter
                                        // and is at least 90 pixels tall.
                                        if (domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.StrMemo)
                                        {
                                            tb.AcceptsReturn = true;
                                            tb.Multiline = true;
                                            var size = tb.MinimumSize;
                                            size.Height = 90;
                                            tb.MinimumSize = size;
                                        }
                                        gr.Controls.Add(tb);
                                        gr.SetFlowBreak(tb, true);
                                    }
                                    break;
                            }
                        }
                        pannelloPersonalizzate.Controls.Add(gr);
                    }
                }
            }
            return pannelloPersonalizzate;
        }

        /// <summary>
        /// Lets through printable ASCII (codes 32 to 126) and backspace (8), and swallows every
        /// other key press by setting Handled. Text that arrives without a key press is not
        /// filtered here, which is why checkValidate re-checks each character.
        /// </summary>
        private void FilterAsciiKeys(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 32 && e.KeyChar < 127) || e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Accepts digits, backspace and the first character of the current culture's
        /// CurrencyDecimalSeparator. Signs, spaces and group separators are blocked, so a minus
        /// sign cannot be typed, and in a culture whose separator is ',' the '.' key is rejected.
        /// </summary>
        private void FilterNumericKeys(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0])
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Fits each control inside every group to the width of the outer panel's parent. For
        /// example, with a parent client width of 600 and every Margin.Horizontal equal to 6, each
        /// control becomes 600 - 6 - 6 - 6 - 30 = 552 pixels wide.
        /// </summary>
        private void PannelloPersonalizzate_SizeChanged(object sender, EventArgs e)
        {
            var sctrl = sender as System.Windows.Forms.FlowLayoutPanel;
            // The event can fire before the panel is placed on a parent. There is no width to fit
            // to yet, so nothing is done.
            if (sctrl == null || sctrl.Parent == null)
            {
                return;
            }
            // Layout is suspended on the outer panel and on each group, so all the width changes
            // cause one relayout per panel instead of one per control.
            sctrl.SuspendLayout();
            foreach (var control in sctrl.Controls)
            {
                if (control is System.Windows.Forms.FlowLayoutPanel)
                {
                    (control as System.Windows.Forms.FlowLayoutPanel).SuspendLayout();
                    foreach (var c in (control as System.Windows.Forms.FlowLayoutPanel).Controls)
                    {
                        var cc = c as Control;

                        cc.Width = sctrl.Parent.ClientSize.Width - sctrl.Margin.Horizontal - (control as System.Windows.Forms.FlowLayoutPanel).Margin.Horizontal - cc.Margin.Horizontal - 30;
                    }
                    (control as System.Windows.Forms.FlowLayoutPanel).ResumeLayout();
                }
            }
            sctrl.ResumeLayout();
        }

        /// <summary>
        /// Each read calls makePanel, which returns the cached panel after the first build. Reading
        /// this property is what enables the other public methods.
        /// </summary>
        public Panel VarPanel
        {
            get
            {
                return makePanel();
            }
        }

        /// <summary>
        /// Copies stored answers into the controls. It iterates the dictionary's keys rather than
        /// the question list, so questions with no stored entry keep their current control state.
        /// Keys are matched to groups by Gruppo and Codice, not by reference.
        /// </summary>
        public void showValues(PreventivoData prevData)
        {
            // Nothing can be shown until both the data and the panel exist.
            if (prevData == null || prevData.ValoriCampiPersonalizzati == null || this.pannelloPersonalizzate == null)
            {
                return;
            }
            foreach (ConfigResponse key in prevData.ValoriCampiPersonalizzati.Keys)
            {
                var controlPan = this.pannelloPersonalizzate.Controls.OfType<FlowLayoutPanel>().Where(p => p.Tag != null && p.Tag is ConfigurationLib.ConfigResponse && (p.Tag as ConfigurationLib.ConfigResponse).Gruppo == key.Gruppo && (p.Tag as ConfigurationLib.ConfigResponse).Codice == key.Codice).FirstOrDefault();
                // Skips keys with no matching group, and keys whose group got no controls, such as
                // a Check question without exactly two choices.
                if (controlPan == null || controlPan.Controls.Count == 0)
                    continue;

                var domanda = controlPan.Tag as ConfigurationLib.ConfigResponse;
                // Any exception while filling one key is swallowed, so the remaining keys are
                // still shown.
                try
                {
                    if (domanda.MultiValue)
                    {
                        // Multi-value answers are ';'-joined codes. For example, "A;C" ticks the
                        // boxes whose ConfigValue.Codice is exactly "A" or "C" and clears all the
                        // others, and a null value clears every box.
                        var arrValue = prevData.ValoriCampiPersonalizzati[key]?.Split(';');

                        foreach (CheckBox checkBox in controlPan.Controls.OfType<CheckBox>())
                        {
                            var cv = checkBox.Tag as ConfigurationLib.ConfigValue;
                            if (arrValue != null && cv != null)
                            {
                                checkBox.Checked = arrValue.Contains(cv.Codice);
                            }
                            else
                            {
                                checkBox.Checked = false;
                            }
                        }

                        // Moves on to the next key, skipping the switch that handles single-value
                        // answers.
                        continue;
                    }

                    switch (domanda.TipoRisposta)
                    {
                        case ConfigurationLib.ConfigResponse.RespType.Check:
                            var checkBox = controlPan.Controls.OfType<CheckBox>().FirstOrDefault();
                            if (checkBox != null)
                            {
                                // The box is ticked when the stored value equals the Codice of
                                // whichever of the two choices is described as "Checked"
                                // (case-insensitive). For example, with choices S/"Checked" and
                                // N/"Unchecked", a stored "S" ticks it, while "N" or any other
                                // value leaves it clear.
                                if (domanda.Scelte.Count == 2)
                                {
                                    var sceltaValue1 = domanda.Scelte[0];
                                    var sceltaValue2 = domanda.Scelte[1];
                                    checkBox.Checked = string.Equals(sceltaValue1.Descrizione, "Checked", StringComparison.InvariantCultureIgnoreCase) && string.Equals(sceltaValue1.Codice, prevData.ValoriCampiPersonalizzati[key]) ||
                                        string.Equals(sceltaValue2.Descrizione, "Checked", StringComparison.InvariantCultureIgnoreCase) && string.Equals(sceltaValue2.Codice, prevData.ValoriCampiPersonalizzati[key]);
                                }
                                else
                                {
                                    checkBox.Checked = false;
                                }
                            }
                            break;
                        case ConfigurationLib.ConfigResponse.RespType.RadioBox:
                            foreach (RadioButton radioButton in controlPan.Controls.OfType<RadioButton>())
                            {
                                // object.Equals compares the stored string with the Codice held in
                                // each button's Tag, so only the matching button ends up checked,
                                // and none if no code matches.
                                radioButton.Checked = object.Equals(prevData.ValoriCampiPersonalizzati[key], (radioButton).Tag);
                            }
                            break;
                        case ConfigurationLib.ConfigResponse.RespType.SoloData:
                        case ConfigurationLib.ConfigResponse.RespType.DataOra:
                            var datePicker = controlPan.Controls.OfType<DateTimePicker>().FirstOrDefault();
                            // An empty value unticks the picker. The continue here jumps to the
                            // next dictionary key.
                            if (string.IsNullOrEmpty(prevData.ValoriCampiPersonalizzati[key].ToString()))
                            {
                                datePicker.Checked = false;
                                continue;
                            }
                            DateTime data = new DateTime(0L);
                            DateTimeStyles dateTimeStyles = DateTimeStyles.None;
                            // Stored dates use the fixed form yyyyMMdd HHmmss in invariant
                            // culture, the same form updateValues writes. A value in any other
                            // shape leaves the picker unticked and its date unchanged.
                            if (DateTime.TryParseExact(prevData.ValoriCampiPersonalizzati[key].ToString(), "yyyyMMdd HHmmss", CultureInfo.InvariantCulture, dateTimeStyles, out data))
                            {
                                datePicker.Value = data;
                                datePicker.Checked = true;
                            }
                            else
                            {
                                datePicker.Checked = false;
                            }
                            break;
                        default:
                            // Choice lists are matched by ConfigValue.Codice. Items that are not a
                            // ConfigValue, such as the blank entry of optional questions, are
                            // ignored by OfType.
                            if (domanda.Scelte.Count > 0)
                            {
                                var combo = controlPan.Controls.OfType<ComboBox>().FirstOrDefault();
                                var ixsc = combo.Items.OfType<ConfigurationLib.ConfigValue>().Where(cbi => string.Equals(cbi.Codice, prevData.ValoriCampiPersonalizzati[key])).FirstOrDefault();
                                if (ixsc != null)
                                {
                                    combo.SelectedItem = ixsc;
                                }
                                else if (domanda.Obbligatorio)
                                {
                                    combo.SelectedIndex = -1;
                                }
                                else
                                {
                                    combo.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                var txt = controlPan.Controls.OfType<TextBox>().FirstOrDefault();
                                // The raw stored text is shown first, so non-Float values, and
                                // Float values that fail to parse, appear exactly as stored.
                                txt.Text = prevData.ValoriCampiPersonalizzati[key].ToString();
                                // Float values are stored in invariant culture and shown in the
                                // current one: a stored "3.5" appears as "3,5" in a culture whose
                                // decimal separator is ','. AllowDecimalPoint alone rejects signs
                                // and group separators, so such values stay as stored.
                                if (domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.Float && !string.IsNullOrEmpty(prevData.ValoriCampiPersonalizzati[key]))
                                {
                                    Double outD = 0;
                                    if (Double.TryParse(prevData.ValoriCampiPersonalizzati[key], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out outD))
                                    {
                                        txt.Text = outD.ToString(CultureInfo.CurrentCulture);
                                    }
                                }
                            }
                            break;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Sets or clears ErrorProvider messages on the controls, and returns true when at least
        /// one answer is in error and false when all pass. It also returns false when the panel has
        /// not been built. Multi-value and Check questions are never flagged.
        /// </summary>
        public bool checkValidate(ErrorProvider provider)
        {
            if (this.pannelloPersonalizzate == null) return false;

            // isInError only ever turns on: any question can set it, and none clears it.
            bool isInError = false;

            foreach (ConfigurationLib.ConfigResponse domanda in this.varianti?.Domande)
            {
                if (domanda.MultiValue) continue;

                var controlPan = this.pannelloPersonalizzate.Controls.OfType<FlowLayoutPanel>().Where(p => p.Tag != null && p.Tag is ConfigurationLib.ConfigResponse && (p.Tag as ConfigurationLib.ConfigResponse).Gruppo == domanda.Gruppo && (p.Tag as ConfigurationLib.ConfigResponse).Codice == domanda.Codice).FirstOrDefault();
                if (controlPan == null || controlPan.Controls.Count == 0)
                    continue;

                switch (domanda.TipoRisposta)
                {
                    case ConfigurationLib.ConfigResponse.RespType.Check:
                        break;

                    case ConfigurationLib.ConfigResponse.RespType.RadioBox:
                        // A radio question counts as answered when any of its buttons is checked.
                        // The message goes on the caption label, which is the first Label in the
                        // group.
                        bool inChecked = false;
                        foreach (RadioButton radioButton in controlPan.Controls.OfType<RadioButton>())
                        {
                            if (radioButton.Checked)
                            {
                                inChecked = true;
                                break;
                            }
                        }
                        Label lblR = controlPan.Controls.OfType<Label>().FirstOrDefault();
                        if (lblR != null)
                        {
                            // Passing string.Empty clears an earlier error on the same label once
                            // the question is answered.
                            provider.SetError(lblR, domanda.Obbligatorio && !inChecked ? Translate.TranslateManager.Traduci("Risposta mancante") : string.Empty);
                            isInError |= domanda.Obbligatorio && !inChecked;
                        }
                        break;
                    default:
                        // A mandatory choice list fails only while nothing is selected. The blank
                        // entry exists only for optional questions, so selecting it never counts
                        // as missing.
                        if (domanda.Scelte.Count > 0)
                        {
                            var combo = controlPan.Controls.OfType<ComboBox>().FirstOrDefault();
                            if (combo != null)
                            {
                                provider.SetError(combo, domanda.Obbligatorio && combo.SelectedIndex == -1 ? Translate.TranslateManager.Traduci("Risposta mancante") : string.Empty);
                                isInError |= domanda.Obbligatorio && combo.SelectedIndex == -1;
                            }
                        }
                        else
                        {
                            // Date questions are checked only when mandatory, and an unticked
                            // picker counts as a missing answer.
                            if (domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.SoloData || domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.DataOra)
                            {
                                if (domanda.Obbligatorio)
                                {
                                    var dt = controlPan.Controls.OfType<DateTimePicker>().FirstOrDefault();
                                    if (dt != null)
                                    {
                                        isInError |= !dt.Checked;
                                        provider.SetError(dt, dt.Checked ? string.Empty : Translate.TranslateManager.Traduci("Risposta mancante"));
                                    }
                                }
                            }
                            else
                            {
                                var txt = controlPan.Controls.OfType<TextBox>().FirstOrDefault();
                                // From here, each failing rule sets its message and continues with
                                // the next question, so a text box shows only the first rule it
                                // fails. The error-clearing call at the end is reached only when
                                // every rule passes.
                                if (domanda.Obbligatorio && string.IsNullOrEmpty(txt.Text))
                                {
                                    provider.SetError(txt, Translate.TranslateManager.Traduci("Risposta mancante"));
                                    isInError = true;
                                    continue;
                                }
                                // Int text is trimmed and parsed with the default integer style,
                                // then checked against Min and Max wherever HasMin or HasMax is
                                // set. For example, with Min 1 the text "0" gets the translated
                                // "Non valido" followed by " Min 1". Empty optional text skips
                                // these checks.
                                if (domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.Int)
                                {
                                    int outI = 0;
                                    if (!string.IsNullOrEmpty(txt.Text))
                                    {
                                        if (!Int32.TryParse(txt.Text.Trim(), out outI))
                                        {
                                            provider.SetError(txt, Translate.TranslateManager.Traduci("Non valido"));
                                            isInError = true;
                                            continue;
                                        }
                                        if (domanda.HasMin && outI < domanda.Min)
                                        {
                                            provider.SetError(txt, Translate.TranslateManager.Traduci("Non valido") + " Min " + domanda.Min.ToString());
                                            isInError = true;
                                            continue;
                                        }
                                        if (domanda.HasMax && outI > domanda.Max)
                                        {
                                            provider.SetError(txt, Translate.TranslateManager.Traduci("Non valido") + " Max " + domanda.Max.ToString());
                                            isInError = true;
                                            continue;
                                        }
                                    }
                                }
                                // Float text is parsed with the current culture and
                                // AllowDecimalPoint only. updateValues uses the same rule to
                                // convert it, so text that passes here is stored as a number.
                                if (domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.Float)
                                {
                                    double outD = 0;
                                    if (!string.IsNullOrEmpty(txt.Text))
                                    {
                                        if (!Double.TryParse(txt.Text.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out outD))
                                        {
                                            provider.SetError(txt, Translate.TranslateManager.Traduci("Non valido"));
                                            isInError = true;
                                            continue;
                                        }
                                        if (domanda.HasMin && outD < domanda.Min)
                                        {
                                            provider.SetError(txt, Translate.TranslateManager.Traduci("Non valido") + " Min " + domanda.Min.ToString());
                                            isInError = true;
                                            continue;
                                        }
                                        if (domanda.HasMax && outD > domanda.Max)
                                        {
                                            provider.SetError(txt, Translate.TranslateManager.Traduci("Non valido") + " Max " + domanda.Max.ToString());
                                            isInError = true;
                                            continue;
                                        }
                                    }
                                }
                                // Re-checks every character, because text can reach the box
                                // without passing FilterAsciiKeys. The first character outside 32
                                // to 126 is named in the message; line breaks count as invalid
                                // too.
                                if (domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.StrAscii)
                                {
                                    bool isNotAscci = false;
                                    foreach (char cT in txt.Text)
                                    {
                                        if ((cT < 32 || cT >= 127))
                                        {
                                            isNotAscci = true;
                                            provider.SetError(txt, Translate.TranslateManager.Traduci("Caratteri non validi") + " " + cT);
                                            isInError = true;
                                            break;
                                        }
                                    }
                                    if (isNotAscci)
                                        continue;
                                }
                                provider.SetError(txt, string.Empty); //clear error
                            }
                        }
                        break;
                }
            }
            return isInError;
        }

        /// <summary>
        /// Writes the current control state back into prevData.ValoriCampiPersonalizzati for each
        /// question in the question list, using the same string shapes showValues reads. Questions
        /// without a group, or whose group has no controls, are left untouched.
        /// </summary>
        public void updateValues(PreventivoData prevData)
        {
            if (prevData?.ValoriCampiPersonalizzati == null || this.pannelloPersonalizzate == null) return;
            foreach (ConfigurationLib.ConfigResponse domanda in this.varianti?.Domande)
            {
                var controlPan = this.pannelloPersonalizzate.Controls.OfType<FlowLayoutPanel>().Where(p => p.Tag != null && p.Tag is ConfigurationLib.ConfigResponse && (p.Tag as ConfigurationLib.ConfigResponse).Gruppo == domanda.Gruppo && (p.Tag as ConfigurationLib.ConfigResponse).Codice == domanda.Codice).FirstOrDefault();
                if (controlPan == null || controlPan.Controls.Count == 0)
                    continue;
                try
                {
                    // Reuses the existing dictionary key with the same Gruppo and Codice, so the
                    // write goes to that entry. When no such key exists, the question object
                    // itself becomes the new key.
                    ConfigurationLib.ConfigResponse key = prevData.ValoriCampiPersonalizzati.Keys.Where(p => p.Gruppo == domanda.Gruppo && p.Codice == domanda.Codice).FirstOrDefault();
                    if (key == null)
                        key = domanda;

                    // Ticked codes are joined with ';' in control order. Ticking the first and
                    // third of A, B, C stores "A;C", and no ticks stores an empty string.
                    if (domanda.MultiValue)
                    {
                        string strValue = string.Empty;

                        foreach (CheckBox checkBox in controlPan.Controls.OfType<CheckBox>())
                        {
                            if (checkBox.Checked)
                            {
                                var cv = checkBox.Tag as ConfigurationLib.ConfigValue;
                                if (cv != null)
                                {
                                    if (strValue != string.Empty)
                                        strValue += ";";
                                    strValue += cv.Codice;
                                }
                            }
                        }
                        prevData.ValoriCampiPersonalizzati[key] = strValue;

                        continue;
                    }

                    switch (domanda.TipoRisposta)
                    {
                        case ConfigurationLib.ConfigResponse.RespType.Check:
                            var checkBox = controlPan.Controls.OfType<CheckBox>().FirstOrDefault();
                            // Writes the code of the choice described as "Checked" when the box is
                            // ticked, and the other choice's code when it is not; if neither
                            // choice is described as "Checked", nothing is written. For example,
                            // S/"Checked" and N/"Unchecked" store "S" when ticked and "N" when
                            // unticked.
                            if (checkBox != null && domanda.Scelte.Count == 2)
                            {
                                var sceltaValue1 = domanda.Scelte[0];
                                var sceltaValue2 = domanda.Scelte[1];
                                if (checkBox.Checked)
                                {
                                    if (string.Equals(sceltaValue1.Descrizione, "Checked", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        prevData.ValoriCampiPersonalizzati[key] = sceltaValue1.Codice;
                                    }
                                    if (string.Equals(sceltaValue2.Descrizione, "Checked", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        prevData.ValoriCampiPersonalizzati[key] = sceltaValue2.Codice;
                                    }
                                }
                                else
                                {
                                    if (string.Equals(sceltaValue1.Descrizione, "Checked", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        prevData.ValoriCampiPersonalizzati[key] = sceltaValue2.Codice;
                                    }
                                    if (string.Equals(sceltaValue2.Descrizione, "Checked", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        prevData.ValoriCampiPersonalizzati[key] = sceltaValue1.Codice;
                                    }
                                }
                            }
                            break;
                        case ConfigurationLib.ConfigResponse.RespType.RadioBox:
                            // Stores the Tag code of the first checked button. When no button is
                            // checked, the existing value is left as it was.
                            foreach (RadioButton radioButton in controlPan.Controls.OfType<RadioButton>())
                            {
                                if (radioButton.Checked)
                                {
                                    prevData.ValoriCampiPersonalizzati[key] = (radioButton).Tag.ToString();
                                    break;
                                }
                            }
                            break;
                        case ConfigurationLib.ConfigResponse.RespType.SoloData:
                        case ConfigurationLib.ConfigResponse.RespType.DataOra:
                            var datePicker = controlPan.Controls.OfType<DateTimePicker>().FirstOrDefault();
                            // DataOra values pass through Utility.Truncate before formatting and
                            // SoloData values do not. Both are written as yyyyMMdd HHmmss in
                            // invariant culture, the shape showValues parses. An unticked or
                            // missing picker stores an empty string.
                            if (datePicker?.Checked == true)
                            {
                                if (ConfigurationLib.ConfigResponse.RespType.DataOra == domanda.TipoRisposta)
                                {
                                    prevData.ValoriCampiPersonalizzati[key] = JaldaTor.TGeo.Righe.Library.Utility.Truncate(datePicker.Value).ToString("yyyyMMdd HHmmss", CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    prevData.ValoriCampiPersonalizzati[key] = datePicker.Value.ToString("yyyyMMdd HHmmss", CultureInfo.InvariantCulture);
                                }
                            }
                            else
                            {
                                prevData.ValoriCampiPersonalizzati[key] = string.Empty;
                            }
                            break;
                        default:
                            if (domanda.Scelte.Count > 0)
                            {
                                var combo = controlPan.Controls.OfType<ComboBox>().FirstOrDefault();
                                // Only a ConfigValue selection yields a code. No selection, or the
                                // blank entry of an optional list, stores an empty string.
                                if (combo.SelectedItem != null && combo.SelectedItem is ConfigurationLib.ConfigValue)
                                {
                                    prevData.ValoriCampiPersonalizzati[key] = (combo.SelectedItem as ConfigurationLib.ConfigValue).Codice;
                                }
                                else
                                {
                                    prevData.ValoriCampiPersonalizzati[key] = string.Empty;
                                }
                            }
                            else
                            {
                                var txt = controlPan.Controls.OfType<TextBox>().FirstOrDefault();
                                // The trimmed text is stored first, and it stays as-is when it is
                                // empty, when the type is not numeric, or when parsing fails.
                                prevData.ValoriCampiPersonalizzati[key] = txt.Text.Trim();
                                if (!string.IsNullOrEmpty(txt.Text.Trim()))
                                {
                                    // Int values are rewritten in invariant culture, so " 42 " is
                                    // stored as "42".
                                    if (domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.Int)
                                    {
                                        int outI = 0;
                                        if (Int32.TryParse(txt.Text.Trim(), out outI))
                                        {
                                            prevData.ValoriCampiPersonalizzati[key] = outI.ToString(CultureInfo.InvariantCulture);
                                        }
                                    }
                                    // Float values are parsed in the current culture and rewritten
                                    // in invariant culture. For example, "3,5" in a culture with
                                    // ',' as separator is stored as "3.5", the reverse of what
                                    // showValues does.
                                    if (domanda.TipoRisposta == ConfigurationLib.ConfigResponse.RespType.Float)
                                    {
                                        double outD = 0;
                                        if (Double.TryParse(txt.Text.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out outD))
                                        {
                                            prevData.ValoriCampiPersonalizzati[key] = outD.ToString(CultureInfo.InvariantCulture);
                                        }
                                    }
                                }
                            }
                            break;
                    }

                }
                catch (Exception e)
                {
                    // A failure on one question is traced with its Gruppo and Codice, and the loop
                    // goes on to the next question.
                    Trace.TraceError("Errore applicazione variante personalizzata " + domanda.Gruppo + " " + domanda.Codice + " :" + e.Message);
                    Trace.TraceError(e.StackTrace);
                }
            }
        }
    }
}
