// Plain stand-in for combit List & Label 15, a report engine that no registry serves: it keeps the
// data and variables it is given; the designer leaves an empty project file where none is, and
// printing checks that the project file is there and renders nothing.
using System;
using System.Collections.Generic;
using System.IO;

namespace combit.ListLabel15
{
    public enum LlProject
    {
        List = 1,
        Label = 2,
        Card = 3,
    }

    public enum LlPrintMode
    {
        Normal,
        Export,
        Preview,
    }

    public enum LlBoxType
    {
        None,
        EmptyWait,
    }

    public class ListLabelException : Exception
    {
        public ListLabelException(string message) : base(message)
        {
        }
    }

    public class VariablesCollection
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public void Add(string name, object value)
        {
            _values[name] = value;
        }

        public object this[string name]
        {
            get { object value; return _values.TryGetValue(name, out value) ? value : null; }
        }

        public int Count
        {
            get { return _values.Count; }
        }
    }

    public class ListLabel : IDisposable
    {
        private readonly VariablesCollection _variables = new VariablesCollection();

        public string LicensingInfo { get; set; }

        public object DataSource { get; set; }

        public VariablesCollection Variables
        {
            get { return _variables; }
        }

        /// <summary>Opens the designer on a project file: here, creates the file when it is missing.</summary>
        public void Design(string title, LlProject projectType, string projectFile, bool showFileSelect)
        {
            if (string.IsNullOrEmpty(projectFile))
                throw new ListLabelException("No project file.");
            if (!File.Exists(projectFile))
                File.WriteAllBytes(projectFile, new byte[0]);
        }

        /// <summary>Prints a project: here, only checks that its file is there.</summary>
        public void Print(LlProject projectType, string projectFile, bool showFileSelect, LlPrintMode printMode, LlBoxType boxType, string dialogTitle, bool showPrintOptions, string tempPath)
        {
            if (string.IsNullOrEmpty(projectFile) || !File.Exists(projectFile))
                throw new ListLabelException("Project file not found: " + projectFile);
        }

        public void Dispose()
        {
        }
    }
}
