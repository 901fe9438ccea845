/*
 * Types for storing window layout and UI text. Each list type is a SerializableDictionary keyed by
 * string. The values are form bounds with a full-screen flag, splitter sizes, per-column grid
 * widths, label texts, arbitrary control properties and message translations. Every value class
 * exposes only public read-write properties and does no validation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace RallaTec.TGeo.Objects
{
    public class FormSizesList : SerializableDictionary<String, FormSize>
    {
    }

    public class SplitterSizesList : SerializableDictionary<String, SplitterSize>
    {
    }

    public class GridSizeList : SerializableDictionary<String, GridSize>
    {
    }

    public class LabelTextList : SerializableDictionary<String, String>
    {
    }

    public class ControlsPropList : SerializableDictionary<String, object>
    {
    }

    public class ReferenceFieldErrorMessageTranslationsList : SerializableDictionary<String, String>
    {
    }

    /// <summary>
    /// Saved window state: the form rectangle plus whether the form was full screen.
    /// </summary>
    public class FormSize
    {
        protected Rectangle _formBounds;
        protected bool _fullScreen;

        public Rectangle FormBounds
        {
            get { return _formBounds; }
            set { _formBounds = value; }
        }

        public bool FullScreen
        {
            get { return _fullScreen; }
            set { _fullScreen = value; }
        }
    }

    public class SplitterSize
    {
        private int _size;
        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }
    }

    /// <summary>
    /// One grid column's saved width, paired with the field name that identifies the column.
    /// </summary>
    public class GrigColumnSize
    {
        private int _columnWidth;
        private string _columnFieldName;

        public int ColumnWidth
        {
            get { return _columnWidth; }
            set { _columnWidth = value; }
        }

        public string ColumnFieldName
        {
            get { return _columnFieldName; }
            set { _columnFieldName = value; }
        }
    }


    public class GridSize
    {
        protected List<GrigColumnSize> _columnSizes;

        /// <summary>
        /// Creates the list on first read, so callers can add columns without a null check.
        /// Assigning null is allowed, and the next read then replaces it with a new empty list.
        /// </summary>
        public List<GrigColumnSize> ColumnSizes
        {
            get
            {
                if (_columnSizes == null)
                {
                    _columnSizes = new List<GrigColumnSize>();
                }
                return _columnSizes;
            }
            set { _columnSizes = value; }
        }
    }
}
