using System;
using System.Xml;

namespace ReportLib
{
	/// <summary>
	/// Document XML d'échange passé à l'aperçu des rapports :
	/// &lt;Report name='nom en minuscules'&gt;&lt;Noeud name='n'&gt;valeur&lt;/Noeud&gt;...&lt;DataSet name='ds'&gt;&lt;WhereCommand&gt;...
	/// Les lecteurs cherchent Report[@name=nom.ToLower()] ; les valeurs sont échappées.
	/// </summary>
	public class MemoryDataExchange : IDisposable
	{
		private XmlDocument FXml = new XmlDocument();

		public MemoryDataExchange()
		{
			FXml.AppendChild(FXml.CreateElement("Reports"));
		}

		private XmlElement GetReport(string AReportName)
		{
			foreach (XmlElement lNode in FXml.DocumentElement.ChildNodes)
			{
				if (lNode.GetAttribute("name") == AReportName.ToLower()) return lNode;
			}
			return null;
		}

		public void AddReport(string AReportName)
		{
			if (GetReport(AReportName) != null) return;
			XmlElement lReport = FXml.CreateElement("Report");
			lReport.SetAttribute("name", AReportName.ToLower());
			FXml.DocumentElement.AppendChild(lReport);
		}

		public void AddInReport(string AReportName, string ANodeName, string AName)
		{
			AddInReport(AReportName, ANodeName, AName, "");
		}

		/// <summary>
		/// Ajoute le noeud ANodeName (attribut name=AName, contenu AValue) au rapport
		/// </summary>
		public void AddInReport(string AReportName, string ANodeName, string AName, string AValue)
		{
			AddReport(AReportName);
			XmlElement lNode = FXml.CreateElement(ANodeName);
			lNode.SetAttribute("name", AName ?? "");
			lNode.InnerText = AValue ?? "";
			GetReport(AReportName).AppendChild(lNode);
		}

		/// <summary>
		/// Ajoute la commande AChildNode (WhereCommand, OrderByCommand, FromCommand) au DataSet ADataSetName du rapport
		/// </summary>
		public void AddInDataSet(string AReportName, string ADataSetName, string AChildNode, string AValue)
		{
			XmlElement lDataSet = null;
			XmlElement lReport = GetReport(AReportName);
			if (lReport != null)
			{
				foreach (XmlNode lNode in lReport.ChildNodes)
				{
					if (lNode.Name == "DataSet" && ((XmlElement)lNode).GetAttribute("name") == ADataSetName) lDataSet = (XmlElement)lNode;
				}
			}
			if (lDataSet == null)
			{
				AddInReport(AReportName, "DataSet", ADataSetName);
				lDataSet = (XmlElement)GetReport(AReportName).LastChild;
			}
			XmlElement lChild = FXml.CreateElement(AChildNode);
			lChild.InnerText = AValue ?? "";
			lDataSet.AppendChild(lChild);
		}

		public string XmlToString()
		{
			return FXml.OuterXml;
		}

		public void Dispose()
		{
			FXml = new XmlDocument();
		}
	}
}
