// Stand-in for the controller API library's typed DataSet ControllerConfig: the saved device list
// (Controller, ControllerFriendlyName, ConfigurationUsageType) and the reference tables
// (ControllerType, UsageType) whose rows come from ControllerConfig.xml.

using System;
using System.Data;

namespace Laser_ReceiverAPI
{
    public class ControllerConfig : DataSet
    {
        #region Initialization

        public ControllerConfig()
        {
            DataSetName = "ControllerConfig";

            // Column order is the order of the values passed to Rows.Add(object[]).
            ControllerDataTable controller = new ControllerDataTable();
            controller.Columns.Add("MacAddress", typeof(string));
            controller.Columns.Add("FriendlyName", typeof(string));
            controller.Columns.Add("Name", typeof(string));
            controller.Columns.Add("IPAddress", typeof(string));
            controller.Columns.Add("UseDHCP", typeof(bool));
            controller.Columns.Add("Gateway", typeof(string));
            controller.Columns.Add("NetMask", typeof(string));
            controller.Columns.Add("ControllerType", typeof(int));
            controller.Columns.Add("AutoStart", typeof(bool));
            controller.PrimaryKey = new DataColumn[] { controller.Columns["MacAddress"] };
            controller.Columns["IPAddress"].Unique = true;
            Tables.Add(controller);

            ControllerFriendlyNameDataTable friendlyName = new ControllerFriendlyNameDataTable();
            friendlyName.Columns.Add("MacAddress", typeof(string));
            friendlyName.Columns.Add("FriendlyName", typeof(string));
            friendlyName.Columns.Add("AutoStart", typeof(bool));
            friendlyName.PrimaryKey = new DataColumn[] { friendlyName.Columns["MacAddress"] };
            Tables.Add(friendlyName);

            // The key holds controllertype numbers; Find converts an enum key to Int32.
            ControllerTypeDataTable controllerType = new ControllerTypeDataTable();
            controllerType.Columns.Add("ControllerTypeID", typeof(int));
            controllerType.Columns.Add("Name", typeof(string));
            controllerType.Columns.Add("MaxLasers", typeof(int));
            controllerType.Columns.Add("minimumPhotoCurrent", typeof(double));
            controllerType.Columns.Add("maximumPhotoCurrent", typeof(double));
            controllerType.Columns.Add("criticalPhotoCurrent", typeof(double));
            controllerType.Columns.Add("responsivity", typeof(double));
            controllerType.PrimaryKey = new DataColumn[] { controllerType.Columns["ControllerTypeID"] };
            Tables.Add(controllerType);

            // The ID is numbered by the table when a row is added with null in its place.
            ConfigurationUsageTypeDataTable configurationUsageType = new ConfigurationUsageTypeDataTable();
            DataColumn configurationUsageTypeID = configurationUsageType.Columns.Add("ConfigurationUsageTypeID", typeof(int));
            configurationUsageTypeID.AutoIncrement = true;
            configurationUsageTypeID.AutoIncrementSeed = 1;
            configurationUsageType.Columns.Add("ConfigurationID", typeof(int));
            configurationUsageType.Columns.Add("UsageTypeID", typeof(int));
            configurationUsageType.Columns.Add("MacAddress", typeof(string));
            configurationUsageType.Columns.Add("LaserNumber", typeof(int));
            configurationUsageType.PrimaryKey = new DataColumn[] { configurationUsageTypeID };
            Tables.Add(configurationUsageType);

            // The key holds laserusagetype numbers.
            DataTable usageType = new DataTable("UsageType");
            usageType.Columns.Add("UsageTypeID", typeof(int));
            usageType.Columns.Add("UsageTypeName", typeof(string));
            usageType.PrimaryKey = new DataColumn[] { usageType.Columns["UsageTypeID"] };
            Tables.Add(usageType);
        }

        #endregion

        #region Typed Tables

        // Each table creates its own row type, so Rows, Find and Select hand out typed rows.

        public class ControllerDataTable : DataTable
        {
            public ControllerDataTable() : base("Controller") { }

            protected override Type GetRowType() { return typeof(ControllerRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ControllerRow(builder); }
        }

        public class ControllerFriendlyNameDataTable : DataTable
        {
            public ControllerFriendlyNameDataTable() : base("ControllerFriendlyName") { }

            protected override Type GetRowType() { return typeof(ControllerFriendlyNameRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ControllerFriendlyNameRow(builder); }
        }

        public class ControllerTypeDataTable : DataTable
        {
            public ControllerTypeDataTable() : base("ControllerType") { }

            protected override Type GetRowType() { return typeof(ControllerTypeRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ControllerTypeRow(builder); }
        }

        public class ConfigurationUsageTypeDataTable : DataTable
        {
            public ConfigurationUsageTypeDataTable() : base("ConfigurationUsageType") { }

            protected override Type GetRowType() { return typeof(ConfigurationUsageTypeRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ConfigurationUsageTypeRow(builder); }
        }

        #endregion

        #region Typed Rows

        public class ControllerRow : DataRow
        {
            internal ControllerRow(DataRowBuilder builder) : base(builder) { }

            public string MacAddress
            {
                get { return (string)this["MacAddress"]; }
            }

            public string FriendlyName
            {
                get { return (string)this["FriendlyName"]; }
            }

            public int ControllerType
            {
                get { return (int)this["ControllerType"]; }
            }

            public bool AutoStart
            {
                get { return (bool)this["AutoStart"]; }
            }
        }

        public class ControllerFriendlyNameRow : DataRow
        {
            internal ControllerFriendlyNameRow(DataRowBuilder builder) : base(builder) { }

            public string FriendlyName
            {
                get { return (string)this["FriendlyName"]; }
                set { this["FriendlyName"] = value; }
            }

            public bool AutoStart
            {
                get { return (bool)this["AutoStart"]; }
                set { this["AutoStart"] = value; }
            }
        }

        public class ControllerTypeRow : DataRow
        {
            internal ControllerTypeRow(DataRowBuilder builder) : base(builder) { }

            public int MaxLasers
            {
                get { return (int)this["MaxLasers"]; }
            }
        }

        public class ConfigurationUsageTypeRow : DataRow
        {
            internal ConfigurationUsageTypeRow(DataRowBuilder builder) : base(builder) { }
        }

        #endregion
    }
}
