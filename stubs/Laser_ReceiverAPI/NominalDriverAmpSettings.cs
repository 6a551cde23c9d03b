// Stand-in for the controller API library's typed DataSet NominalDriverAmpSettings: named groups
// of nominal driver amp values, one NominalValues row per digipot in a group.

using System;
using System.Data;

namespace Laser_ReceiverAPI
{
    public class NominalDriverAmpSettings : DataSet
    {
        #region Initialization

        private NominalValueGroupDataTable tableNominalValueGroup;

        private NominalValuesDataTable tableNominalValues;

        public NominalDriverAmpSettings()
        {
            DataSetName = "NominalDriverAmpSettings";

            tableNominalValueGroup = new NominalValueGroupDataTable();
            Tables.Add(tableNominalValueGroup);

            tableNominalValues = new NominalValuesDataTable();
            Tables.Add(tableNominalValues);

            Relations.Add("NominalValueGroup_NominalValues", tableNominalValueGroup.Columns["ID"], tableNominalValues.Columns["NominalValueGroupID"]);
        }

        #endregion

        #region Public Properties

        public NominalValueGroupDataTable NominalValueGroup
        {
            get { return tableNominalValueGroup; }
        }

        public NominalValuesDataTable NominalValues
        {
            get { return tableNominalValues; }
        }

        #endregion

        #region Typed Tables

        // Each table creates its own row type, so Rows and Select hand out typed rows.

        public class NominalValueGroupDataTable : DataTable
        {
            public NominalValueGroupDataTable() : base("NominalValueGroup")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                Columns.Add("Name", typeof(string));
                PrimaryKey = new DataColumn[] { id };
            }

            public NominalValueGroupRow AddNominalValueGroupRow(string Name)
            {
                return (NominalValueGroupRow)Rows.Add(new object[] { null, Name });
            }

            protected override Type GetRowType() { return typeof(NominalValueGroupRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new NominalValueGroupRow(builder); }
        }

        public class NominalValuesDataTable : DataTable
        {
            public NominalValuesDataTable() : base("NominalValues")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                Columns.Add("NominalValueGroupID", typeof(int));
                Columns.Add("PotName", typeof(string));
                Columns.Add("MinVoltage", typeof(double));
                Columns.Add("MaxVoltage", typeof(double));
                Columns.Add("MinPotValue", typeof(byte));
                Columns.Add("MaxPotValue", typeof(byte));
                Columns.Add("FactoryDefaultValue", typeof(byte));
                PrimaryKey = new DataColumn[] { id };
            }

            public NominalValuesRow AddNominalValuesRow(NominalValueGroupRow parentNominalValueGroupRow, string PotName, double MinVoltage, double MaxVoltage, byte MinPotValue, byte MaxPotValue, byte FactoryDefaultValue)
            {
                return (NominalValuesRow)Rows.Add(new object[] { null, parentNominalValueGroupRow.ID, PotName, MinVoltage, MaxVoltage, MinPotValue, MaxPotValue, FactoryDefaultValue });
            }

            protected override Type GetRowType() { return typeof(NominalValuesRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new NominalValuesRow(builder); }
        }

        #endregion

        #region Typed Rows

        public class NominalValueGroupRow : DataRow
        {
            internal NominalValueGroupRow(DataRowBuilder builder) : base(builder) { }

            public int ID
            {
                get { return (int)this["ID"]; }
            }
        }

        /// <summary>
        /// This stub's NominalValuesRow only reads the voltage and pot columns, and it has no
        /// PotName or NominalValueGroupID property. A Visual Studio typed DataSet row has a typed
        /// get and set property for every column of its table.
        /// </summary>
        public class NominalValuesRow : DataRow
        {
            internal NominalValuesRow(DataRowBuilder builder) : base(builder) { }

            public double MinVoltage
            {
                get { return (double)this["MinVoltage"]; }
            }

            public double MaxVoltage
            {
                get { return (double)this["MaxVoltage"]; }
            }

            public byte MinPotValue
            {
                get { return (byte)this["MinPotValue"]; }
            }

            public byte MaxPotValue
            {
                get { return (byte)this["MaxPotValue"]; }
            }

            public byte FactoryDefaultValue
            {
                get { return (byte)this["FactoryDefaultValue"]; }
            }
        }

        #endregion
    }
}
