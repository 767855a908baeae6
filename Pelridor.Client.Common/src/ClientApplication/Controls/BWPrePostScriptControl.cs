/*
 * Lets the user pick a pre-backup and a post-backup script from XML templates in the program's
 * script folder and edit each script's parameters in a property grid. The constructor loads every
 * template into scriptHashtable and lists the names in both combo boxes. Choosing a name wraps
 * that template's root element in a NodeWrapper, whose converter turns each child element into a
 * grid row bound to the element's Value attribute. SetBackupSet restores a saved name and XML into
 * the controls, and UpdateBackupSet writes the chosen names and the edited XML back to the same
 * backup set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Pelridor.Client.Common.Entities;
using Pelridor.Client.GlobalSettings;
using NLog;

namespace Pelridor.Client.ClientApplication.Controls
{
    public partial class BWPrePostScriptControl : BackupWizardControl
    {
        #region Class Properties

        private static Logger nlogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Assigned only in SetBackupSet and written to by getScript, so SetBackupSet must be
        /// called before UpdateBackupSet.
        /// </summary>
        private BackupSet backupSet;

        /// <summary>
        /// Object handed to a PropertyGrid as SelectedObject; the grid gets its rows from
        /// NodeConverter rather than from the class's own properties.
        /// </summary>
        [Serializable()]
        [TypeConverter(typeof(NodeConverter))]
        public class NodeWrapper
        {
            private readonly XmlNode node;
            /// <summary>
            /// These two are static, so every NodeWrapper shares them; they hold whatever name and
            /// file attributes the converter read last when it built a grid's rows.
            /// </summary>
            static string templateName;
            static string psFile;

            public NodeWrapper(XmlNode node)
            {
                this.node = node;
            }

            public NodeWrapper()
            {
            }

            public string TemplateName
            {
                get { return templateName; }
            }

            public string PsFile
            {
                get { return psFile; }
            }

            public XmlNode GetXmlNode()
            {
                return this.node;
            }

            /// <summary>
            /// Because the wrapper carries this converter, the grid asks GetProperties for its rows
            /// and so shows one row per child element instead of TemplateName and PsFile.
            /// </summary>
            private class NodeConverter : ExpandableObjectConverter
            {
                //返回对象的属性集合
                public override PropertyDescriptorCollection GetProperties(
                    ITypeDescriptorContext context, object value, Attribute[] attribute)
                {
                    //这么写，考虑到某个节点有两个以上的属性
                    List<PropertyDescriptor> properties = new List<PropertyDescriptor>();
                    // A node that is not an XmlElement skips the attribute scan, leaving
                    // templateName and psFile unchanged.
                    XmlElement node = (((NodeWrapper)value).node) as XmlElement;
                    if (node != null)
                    {
                        foreach (XmlAttribute attr in node.Attributes)
                        {
                            if (attr.Name == "name")
                                templateName = attr.Value;
                            if (attr.Name == "file")
                                psFile = attr.Value;
                        }
                    }
                    // Every element child becomes a property; text and comment nodes have no
                    // Attributes, so the descriptor lookups on them would fail and they are skipped.
                    foreach (XmlNode item in ((NodeWrapper)value).node.ChildNodes)
                    {
                        if (item.NodeType != XmlNodeType.Element)
                            continue;
                        properties.Add(new NodePropertyDescriptor(item));
                    }

                    // The second argument marks the collection read-only, so the grid cannot add
                    // or remove rows; values are still edited through each descriptor.
                    return new PropertyDescriptorCollection(properties.ToArray(), true);
                }

                //这个方法的目的主要是当点击属性中的”…”按钮后在“值”那一栏中显示的内容
                public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
                {
                    if (destinationType == typeof(string))
                    {
                        return ((NodeWrapper)value).node;
                    }
                    return base.ConvertTo(context, culture, value, destinationType);
                }
            }

            /// <summary>
            /// Binds one child element to one grid row: the element's Description attribute gives
            /// the row name, Help gives the help text, Type selects int or string, and Value holds
            /// the value.
            /// </summary>
            private class NodePropertyDescriptor : PropertyDescriptor
            {
                static readonly Attribute[] attrs = new Attribute[0];    //在这里可以设置节点的Attribute

                readonly XmlNode node;

                public NodePropertyDescriptor(XmlNode node)
                    : base(GetName(node), attrs)
                {
                    this.node = node;
                }

                static string GetName(XmlNode node)
                {
                    //返回节点的名称
                    //属性名如果是空的，将会影响到子节点的列表显示
                    if (node.Attributes["Description"] != null)
                        return node.Attributes["Description"].Value;
                    return "";
                }

                /// <summary>
                /// GetProperties only creates descriptors for element nodes, so in practice every
                /// row is editable.
                /// </summary>
                public override bool IsReadOnly
                {
                    get
                    {
                        XmlNodeType type = node.NodeType;
                        if (type == XmlNodeType.Element)
                            return false;
                        else
                        {
                            return true;
                        }
                    }
                }

                public override bool CanResetValue(object component)
                {
                    return false;
                }

                public override string Description
                {
                    get
                    {
                        //如果想利用PropertyGrid的DescriptionVisible这个属性的话
                        //需要在这里设置节点的的Description属性
                        if (node.Attributes["Help"] != null)
                            return node.Attributes["Help"].Value;
                        return "";
                    }
                }

                /// <summary>
                /// A Type of "Int" makes the grid parse the typed text as an integer before
                /// SetValue runs; any other Type value is edited as free text.
                /// </summary>
                public override Type PropertyType
                {
                    get
                    {
                        //设置属性值类型
                        if (node.Attributes["Type"].Value == "Int")
                        {
                            return typeof(int);
                        }
                        return typeof(string);
                    }
                }

                public override Type ComponentType
                {
                    get { return typeof(NodeWrapper); }
                }

                public override object GetValue(object component)
                {
                    // The value is always read as the Value attribute's string, even for an "Int"
                    // row.
                    return node.Attributes["Value"].Value;
                }

                public override void ResetValue(object component)
                {
                }

                /// <summary>
                /// For an int row the grid passes a boxed int, so it is turned back into text; for
                /// example, typing 30 stores Value="30" in the element.
                /// </summary>
                public override void SetValue(object component, object value)
                {
                    if (node.Attributes["Type"].Value == "Int")
                    {
                        node.Attributes["Value"].Value = value.ToString();
                    }
                    else
                        node.Attributes["Value"].Value = (string)value;
                }

                /// <summary>
                /// Returning false keeps the grid from showing values in bold as changed from a
                /// default.
                /// </summary>
                public override bool ShouldSerializeValue(object component)
                {
                    return false;
                }
            }
        }

        #endregion

        #region Class Interface

        /// <summary>
        /// The combo boxes must be filled after LoadCustomScript, because addToCombo only lists the
        /// keys already in scriptHashtable.
        /// </summary>
        public BWPrePostScriptControl()
        {
            InitializeComponent();
            LoadCustomScript();
            addToCombo(comboBoxPreScript, scriptHashtable);
            addToCombo(comboBoxPostScript, scriptHashtable);
        }

        public override void SetBackupSet(BackupSet value)
        {
            backupSet = value;
            // Restores the previously saved pre and post script choices into the combo boxes and
            // grids.
            setScript(backupSet.PreScriptName, backupSet.PreScriptValue, backupSet.PostScriptName, backupSet.PostScriptValue);
        }

        public override void UpdateBackupSet()
        {
            getScript();
        }

        public override bool ValidateControl()
        {
            return true;
        }

        #endregion

        #region Class Private Methods

        /// <summary>
        /// Loads every *.xml in the "script" folder under the program folder (where the service runs
        /// the scripts from, Tools.PrePost), keyed by the
        /// root Script element's name attribute. A file without that attribute is skipped, and a
        /// file whose name is already loaded is skipped.
        /// </summary>
        private void LoadCustomScript()
        {
            string path = Path.Combine(Pelridor.Common.Runtime.CurrentProcess.GetExecutionDirectory(), @"script");
            if (Directory.Exists(path))
            {
                foreach (string file in Directory.GetFiles(path, "*.xml"))
                {
                    XmlDocument templateConfig = new XmlDocument();
                    // With a null resolver, external DTDs and entities named in a template are not
                    // fetched while it loads.
                    templateConfig.XmlResolver = null;
                    // A file that is not well-formed XML throws here, and nothing in this method
                    // catches the exception.
                    templateConfig.Load(file);
                    // Picks the name attribute of the first Script element in document order,
                    // wherever that element sits in the file.
                    XmlNode nameNode = templateConfig.SelectSingleNode("//Script/@name");
                    if (nameNode == null || scriptHashtable.ContainsKey(nameNode.Value))
                        continue;
                    string name = nameNode.Value;
                    scriptHashtable.Add(name, templateConfig);
                }
            }
        }

        /// <summary>
        /// Add all prescript and postscript to combox.
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="script"></param>
        private void addToCombo(ComboBox combo, Hashtable script)
        {
            combo.Items.Clear();
            // The empty first entry means "no script"; both selection handlers and getScript treat
            // empty text as clearing the choice.
            combo.Items.Add("");

            // Items follow Hashtable enumeration order, not file order or alphabetical order.
            foreach (string item in script.Keys)
            {
                combo.Items.Add(item);
            }
        }

        private void comboBoxPreScript_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the empty entry clears the grid, so getPropertysAsString then returns ""
            // for this side.
            if (comboBoxPreScript.Text == "")
            {
                propertyGridPre.SelectedObject = null;
                return;
            }
            XmlDocument xml = (XmlDocument)scriptHashtable[comboBoxPreScript.Text];
            try
            {
                // The grid edits the cached template document directly, so changes persist in
                // scriptHashtable; if pre and post select the same name, both grids edit the same
                // nodes.
                propertyGridPre.SelectedObject = new NodeWrapper(xml.DocumentElement);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("Read xml error", ex);
            }
        }

        /// <summary>
        /// Serialises the grid's current XML by copying the wrapped node's OuterXml into a new
        /// document; it returns "" when the grid holds no NodeWrapper or when the copy fails.
        /// </summary>
        private string getPropertysAsString(PropertyGrid pGrid)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                NodeWrapper node = pGrid.SelectedObject as NodeWrapper;
                if (node != null)
                {
                    xml.LoadXml(node.GetXmlNode().OuterXml);
                    return xml.OuterXml;
                }
            }
            catch (Exception ex)
            {
                // A failure is shown to the user instead of logged, and the method then falls
                // through to return "".
                MessageBox.Show(ex.ToString());
            }

            return "";
        }

        private void comboBoxPostScript_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxPostScript.Text == "")
            {
                propertyGridPost.SelectedObject = null;
                return;
            }
            XmlDocument xml = (XmlDocument)scriptHashtable[comboBoxPostScript.Text];
            try
            {
                propertyGridPost.SelectedObject = new NodeWrapper(xml.DocumentElement);
            }
            catch (Exception ex)
            {
                nlogger.ErrorException("Read xml error", ex);
            }
        }

        /// <summary>
        /// Read and config backup set info
        /// </summary>
        /// <param name="preName"></param>
        /// <param name="preValue"></param>
        /// <param name="postName"></param>
        /// <param name="postValue"></param>
        private void setScript(string preName, string preValue, string postName, string postValue)
        {
            // Setting Text on a DropDownList that contains the name selects it, which fires the
            // SelectedIndexChanged handler and loads the cached template; the lines below then
            // replace that grid object with the saved values.
            comboBoxPreScript.Text = preName;
            if (preName != "")
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                try
                {
                    // The grid gets its own document parsed from the saved XML, so edits here do
                    // not touch the cached template.
                    xml.LoadXml(preValue);
                    propertyGridPre.SelectedObject = new NodeWrapper(xml.DocumentElement);
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException("Read xml error", ex);
                }
            }

            // Same sequence as the pre script: select the name first, then overwrite the grid with
            // the saved XML.
            comboBoxPostScript.Text = postName;
            if (postName != "")
            {
                XmlDocument xml2 = new XmlDocument();
                xml2.XmlResolver = null;
                try
                {
                    xml2.LoadXml(postValue);
                    propertyGridPost.SelectedObject = new NodeWrapper(xml2.DocumentElement);
                }
                catch (Exception ex)
                {
                    nlogger.ErrorException("Read xml error", ex);
                }
            }
        }

        private void getScript()
        {
            //pre跟post显示的字符串默认为XML中定义的Name值，如果要改显示，要做一个映射关系，用以记录原来的实际含义
            if (comboBoxPreScript.Text.Length > 0)
            {
                // The combo text is the template's name attribute, and it is stored as the script
                // name.
                backupSet.PreScriptName = comboBoxPreScript.Text;
                // The value is the full edited Script element as XML; setScript parses it back on
                // the next load.
                backupSet.PreScriptValue = getPropertysAsString(propertyGridPre);
            }
            else
            {
                backupSet.PreScriptName = "";
                backupSet.PreScriptValue = "";
            }

            if (comboBoxPostScript.Text.Length > 0)
            {
                backupSet.PostScriptName = comboBoxPostScript.Text;
                backupSet.PostScriptValue = getPropertysAsString(propertyGridPost);
            }
            else
            {
                backupSet.PostScriptName = "";
                backupSet.PostScriptValue = "";
            }

            // The backup set always ends up with exactly one path item, built from getPath.
            backupSet.PathItem = new PathItem[1] { new PathItem(getPath()) };
        }

        /// <summary>
        /// Backup set must have one path
        /// </summary>
        /// <returns></returns>
        private string getPath()
        {
            // Returns an empty string, so the single path item carries an empty path.
            return "";
        }

        #endregion
    }
}
