using System;
using System.IO;
using System.Xml;

namespace XmlConfigLib
{
    /// <summary>
    /// Fichier de réglages XML (ConfigApp.xml) : chaque réglage est un chemin "a/b/c" d'éléments
    /// sous la racine, sa valeur est le texte du dernier élément.
    /// </summary>
    public class Xmlconfig : IDisposable
    {
        private XmlDocument Doc = NewDocument();
        private string FileName = "";

        // Enlève à l'enregistrement les éléments sans valeur ni enfant.
        public bool CleanUpOnSave = true;
        // Enregistre le fichier chargé lors du Dispose.
        public bool CommitOnUnload = true;

        public SettingList Settings;

        public Xmlconfig()
        {
            Settings = new SettingList(this);
        }

        private static XmlDocument NewDocument()
        {
            XmlDocument Result = new XmlDocument();
            Result.AppendChild(Result.CreateXmlDeclaration("1.0", "utf-8", null));
            Result.AppendChild(Result.CreateElement("Settings"));
            return Result;
        }

        /// <summary>
        /// Charge le fichier ; s'il n'existe pas, le document reste vide et, si aCreate, le fichier
        /// est créé. Rend false si le fichier n'a pu être ni lu ni créé.
        /// </summary>
        public bool LoadXmlFromFile(string aFileName, bool aCreate)
        {
            FileName = aFileName;
            Doc = NewDocument();
            if (File.Exists(aFileName))
            {
                Doc.Load(aFileName);
                return true;
            }
            if (aCreate)
            {
                Save(aFileName);
                return true;
            }
            return false;
        }

        public void Save(string aFileName)
        {
            if (CleanUpOnSave) CleanUp(Doc.DocumentElement);
            Doc.Save(aFileName);
        }

        private static void CleanUp(XmlElement aElement)
        {
            System.Collections.Generic.List<XmlNode> Nodes = new System.Collections.Generic.List<XmlNode>();
            foreach (XmlNode Node in aElement.ChildNodes) Nodes.Add(Node);
            foreach (XmlNode Node in Nodes)
            {
                XmlElement Child = Node as XmlElement;
                if (Child == null) continue;
                CleanUp(Child);
                if (!Child.HasChildNodes) aElement.RemoveChild(Child);
            }
        }

        public void Dispose()
        {
            if (CommitOnUnload && FileName != "") Save(FileName);
        }

        private XmlElement Find(string aPath, bool aCreate)
        {
            XmlElement Element = Doc.DocumentElement;
            foreach (string Part in aPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string Name = XmlConvert.EncodeLocalName(Part);
                XmlElement Child = Element[Name];
                if (Child == null)
                {
                    if (!aCreate) return null;
                    Child = (XmlElement)Element.AppendChild(Doc.CreateElement(Name));
                }
                Element = Child;
            }
            return Element;
        }

        public class SettingList
        {
            private readonly Xmlconfig Config;

            internal SettingList(Xmlconfig aConfig) { Config = aConfig; }

            public Setting this[string aPath]
            {
                get { return new Setting(Config, aPath); }
            }
        }

        /// <summary>Un réglage : sa valeur texte, entière ou booléenne ("" s'il n'existe pas).</summary>
        public class Setting
        {
            private readonly Xmlconfig Config;
            private readonly string Path;

            internal Setting(Xmlconfig aConfig, string aPath) { Config = aConfig; Path = aPath; }

            public string Value
            {
                get { XmlElement Element = Config.Find(Path, false); return Element == null ? "" : Element.InnerText; }
                set { Config.Find(Path, true).InnerText = value ?? ""; }
            }

            public int intValue
            {
                get { int Result; return int.TryParse(Value, out Result) ? Result : 0; }
                set { Value = value.ToString(); }
            }

            public bool boolValue
            {
                get { bool Result; return bool.TryParse(Value, out Result) && Result; }
                set { Value = value.ToString(); }
            }
        }
    }
}
