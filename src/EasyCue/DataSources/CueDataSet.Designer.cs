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
        
        private TrackDataTableDataTable tableTrackDataTable = new TrackDataTableDataTable();
        
        private FileListDataTable tableFileList = new FileListDataTable();
        
        public CueDataSet() {
            this.DataSetName = "CueDataSet";
            this.Tables.Add(this.tableTrackDataTable);
            this.Tables.Add(this.tableFileList);
        }
        
        public TrackDataTableDataTable TrackDataTable {
            get {
                return this.tableTrackDataTable;
            }
        }
        
        public FileListDataTable FileList {
            get {
                return this.tableFileList;
            }
        }
        
        /// <summary>
        ///The tracks of the cue sheet, as the track grid and the track editor show them.
        ///</summary>
        public class TrackDataTableDataTable : global::System.Data.DataTable {
            public TrackDataTableDataTable() : 
                    base("TrackDataTable") {
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns.Add("ID", typeof(global::System.Guid)) };
                this.Columns.Add("TrackNumber", typeof(int));
                foreach (string name in new string[] { "DataType", "Title", "Performer", "Songwriter", "ISRC", "PreGap", "Index0", "Index1", "PostGap", "Flags", "DataFile" }) {
                    this.Columns.Add(name);
                }
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TrackDataTableRow);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TrackDataTableRow(builder);
            }
        }
        
        /// <summary>
        ///A list of files: the cue files of the main window, the audio files of the track editor.
        ///</summary>
        public class FileListDataTable : global::System.Data.DataTable {
            public FileListDataTable() : 
                    base("FileList") {
                this.Columns.Add("FilePath");
                this.Columns.Add("FileName");
                this.Columns.Add("MediaIndex", typeof(int));
                this.Columns.Add("Format");
                this.Columns.Add("DurationAsString");
                this.Columns.Add("Standard", typeof(bool));
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FileListRow);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FileListRow(builder);
            }
        }
        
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
