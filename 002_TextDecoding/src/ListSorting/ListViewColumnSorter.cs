using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Autodesk.AutoCAD;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.PlottingServices;
using acadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace ListSorting
{
	[global::System.ComponentModel.LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
	public class ListViewColumnSorter : IComparer
	{
		public int SortColumn;

		public bool SortAscending;

		public int Compare(object obj1, object obj2)
		{
			string subItemText = ((ListViewItem)obj1).SubItems[this.SortColumn].Text;
			string subItemText2 = ((ListViewItem)obj2).SubItems[this.SortColumn].Text;
			if (this.SortAscending)
			{
				return String.Compare(subItemText, subItemText2);
			}
			return string.Compare(subItemText2, subItemText);
		}

		public ListViewColumnSorter(int column, bool order)
		{
			this.SortColumn = column;
			this.SortAscending = order;
		}

		static ListViewColumnSorter()
		{
			LicenseManager.Validate(typeof(ListViewColumnSorter));
		}
	}
}
