namespace PelviTec.EasyCue.Data {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("CueDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class CueDataSet : System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class TrackDataTableRow : global::System.Data.DataRow {
            static TrackDataTableRow() {
                SQBase.Startup();
            }
            
            internal TrackDataTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class FlageDataTableRow : global::System.Data.DataRow {
            static FlageDataTableRow() {
                SQBase.Startup();
            }
            
            internal FlageDataTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class FileListRow : global::System.Data.DataRow {
            static FileListRow() {
                SQBase.Startup();
            }
            
            internal FileListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class IndexDataTableRow : global::System.Data.DataRow {
            static IndexDataTableRow() {
                SQBase.Startup();
            }
            
            internal IndexDataTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

    }
}
