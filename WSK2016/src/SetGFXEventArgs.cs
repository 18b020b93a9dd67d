using System;
using System.Collections.Generic;
using ZenbeRo;

namespace WSK2016
{
    public delegate void SetGFXEventHandler(object sender, SetGFXEventArgs e);

    /// <summary>
    /// Datasets to show. VectorMappings null lets MainForm.SetGFX keep or derive the mapping;
    /// DataFormatChanged makes it store the format and mapping for the next start.
    /// </summary>
    public class SetGFXEventArgs : EventArgs
    {
        public List<WG_Dataset> DataSets { get; private set; }
        public List<WG_VectorMapping> VectorMappings { get; private set; }
        public bool DataFormatChanged { get; private set; }

        public SetGFXEventArgs(List<WG_Dataset> dataSets, List<WG_VectorMapping> vectorMappings, bool dataFormatChanged)
        {
            DataSets = dataSets;
            VectorMappings = vectorMappings;
            DataFormatChanged = dataFormatChanged;
        }
    }
}
