using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Xceed.Zip;
using Xceed.FileSystem;
using Xceed.Ftp;
using Xceed.Compression;
using Xceed.Grid;
using VallaVan.dataDataSetTableAdapters;
using VallaVan.Properties;
using System.Media;
using AMS.Profile;
using System.Data.OleDb;
namespace VallaVan
{
	public partial class Form1 : Form
	{
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.položkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.označenéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aktuálníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.odebratOznačeníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.spustitKopírováníToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.změnaJazykaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.českyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.anglickyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.ukončitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.položkyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.přidatSouboryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.přidatSložkuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.addMySQLDatabaseBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addFTPDownloadTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addFTPUploadTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addZIPCompressionTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addDeleteTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.changeCurrentTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.odebratAktuálníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.informaceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.registraceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oProgramuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeDestinationInSelectedItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.collapseTaskTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.expandTaskTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.programOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.showIDInTaskListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.gridItems = new Xceed.Grid.GridControl();
			this.colID = new Xceed.Grid.DataBoundColumn();
			this.colACTIVE = new Xceed.Grid.DataBoundColumn();
			this.colSOURCE = new Xceed.Grid.DataBoundColumn();
			this.colDESTINATION = new Xceed.Grid.DataBoundColumn();
			this.colOVERWRITE = new Xceed.Grid.DataBoundColumn();
			this.colRENAME = new Xceed.Grid.DataBoundColumn();
			this.colQUERY = new Xceed.Grid.DataBoundColumn();
			this.colPRIORITY = new Xceed.Grid.DataBoundColumn();
			this.colTASKNAME = new Xceed.Grid.DataBoundColumn();
			this.colTASKTYPE = new Xceed.Grid.DataBoundColumn();
			this.colOWROPTIONS = new Xceed.Grid.DataBoundColumn();
			this.colOPTIONS = new Xceed.Grid.DataBoundColumn();
			this.dataRowTemplate1 = new Xceed.Grid.DataRow();
			this.celldataRowTemplate1ID = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1ACTIVE = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1SOURCE = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1DESTINATION = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1OVERWRITE = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1RENAME = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1QUERY = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1PRIORITY = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1TASKNAME = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1TASKTYPE = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1OWROPTIONS = new Xceed.Grid.DataCell();
			this.celldataRowTemplate1OPTIONS = new Xceed.Grid.DataCell();
			this.dataDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataDataSet = new VallaVan.dataDataSet();
			this.groupByRow1 = new Xceed.Grid.GroupByRow();
			this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
			this.cellcolumnManagerRow1ID = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1ACTIVE = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1SOURCE = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1DESTINATION = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1OVERWRITE = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1RENAME = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1QUERY = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1PRIORITY = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1TASKNAME = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1TASKTYPE = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1OWROPTIONS = new Xceed.Grid.ColumnManagerCell();
			this.cellcolumnManagerRow1OPTIONS = new Xceed.Grid.ColumnManagerCell();
			this.group1 = new Xceed.Grid.Group();
			this.groupManagerRow1 = new Xceed.Grid.GroupManagerRow();
			this.panel1 = new System.Windows.Forms.Panel();
			this.iTEMSBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.iTEMSTableAdapter = new VallaVan.dataDataSetTableAdapters.ITEMSTableAdapter();
			this.cellcolumnManagerRow1ID1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS1 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS1 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS2 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS2 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS3 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS3 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS4 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS4 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS5 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS5 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS6 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS6 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS7 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS7 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS8 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS8 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS9 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS9 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS10 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS10 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS11 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS11 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS12 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS12 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS13 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS13 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS14 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS14 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS15 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS15 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ID16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ID16 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1ACTIVE16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1ACTIVE16 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1SOURCE16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1SOURCE16 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1DESTINATION16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1DESTINATION16 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OVERWRITE16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OVERWRITE16 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1RENAME16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1RENAME16 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1QUERY16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1QUERY16 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1PRIORITY16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1PRIORITY16 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKNAME16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKNAME16 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1TASKTYPE16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1TASKTYPE16 = new Xceed.Grid.DataCell();
			this.cellcolumnManagerRow1OWROPTIONS16 = new Xceed.Grid.ColumnManagerCell();
			this.celldataRowTemplate1OWROPTIONS16 = new Xceed.Grid.DataCell();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataDataSetBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.iTEMSBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// programToolStripMenuItem
			// 
			this.programToolStripMenuItem.Name = "programToolStripMenuItem";
			this.programToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
			this.programToolStripMenuItem.Text = "Program";
			// 
			// položkyToolStripMenuItem
			// 
			this.položkyToolStripMenuItem.Name = "položkyToolStripMenuItem";
			this.položkyToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
			this.položkyToolStripMenuItem.Text = "Položky";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Location = new System.Drawing.Point(0, 504);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(772, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// označenéToolStripMenuItem
			// 
			this.označenéToolStripMenuItem.Name = "označenéToolStripMenuItem";
			this.označenéToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.označenéToolStripMenuItem.Text = "Označené";
			// 
			// aktuálníToolStripMenuItem
			// 
			this.aktuálníToolStripMenuItem.Name = "aktuálníToolStripMenuItem";
			this.aktuálníToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.aktuálníToolStripMenuItem.Text = "Aktuální";
			this.aktuálníToolStripMenuItem.Click += new System.EventHandler(this.aktuálníToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 6);
			// 
			// odebratOznačeníToolStripMenuItem
			// 
			this.odebratOznačeníToolStripMenuItem.Name = "odebratOznačeníToolStripMenuItem";
			this.odebratOznačeníToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.odebratOznačeníToolStripMenuItem.Text = "Odebrat označení";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton18,
            this.toolStripButton10,
            this.toolStripSeparator4,
            this.toolStripButton11,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripButton5,
            this.toolStripSeparator5,
            this.toolStripButton12,
            this.toolStripButton13,
            this.toolStripButton14,
            this.toolStripSeparator2,
            this.toolStripButton15,
            this.toolStripButton16,
            this.toolStripButton17,
            this.toolStripSeparator6,
            this.toolStripButton6});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(772, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = global::VallaVan.Properties.Resources.pridat_soubor;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "Add file copy task";
			this.toolStripButton2.ToolTipText = "Add file copy task";
			this.toolStripButton2.Click += new System.EventHandler(this.přidatPoložkyToolStripMenuItem_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = global::VallaVan.Properties.Resources.pridat_slozku;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "Add folder copy task";
			this.toolStripButton3.ToolTipText = "Add folder copy task";
			this.toolStripButton3.Click += new System.EventHandler(this.přidatSložkuToolStripMenuItem_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Image = global::VallaVan.Properties.Resources.pridani_databaze;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton7.Text = "Add MySQL database backup";
			this.toolStripButton7.Click += new System.EventHandler(this.addMySQLDatabaseBackupToolStripMenuItem_Click);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton8.Image = global::VallaVan.Properties.Resources.ftp_download;
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton8.Text = "Add FTP download task";
			this.toolStripButton8.Click += new System.EventHandler(this.addFTPDownloadTaskToolStripMenuItem_Click);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton9.Image = global::VallaVan.Properties.Resources.ftp_upload;
			this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton9.Text = "Add FTP upload task";
			this.toolStripButton9.Click += new System.EventHandler(this.addFTPUploadTaskToolStripMenuItem_Click);
			// 
			// toolStripButton18
			// 
			this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton18.Image = global::VallaVan.Properties.Resources.komprese;
			this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton18.Name = "toolStripButton18";
			this.toolStripButton18.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton18.Text = "Add ZIP compression task";
			this.toolStripButton18.Click += new System.EventHandler(this.addZIPCompressionTaskToolStripMenuItem_Click);
			// 
			// toolStripButton10
			// 
			this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton10.Image = global::VallaVan.Properties.Resources.pridat_mazani;
			this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton10.Name = "toolStripButton10";
			this.toolStripButton10.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton10.Text = "Add delete task";
			this.toolStripButton10.Click += new System.EventHandler(this.addDeleteTaskToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton11
			// 
			this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton11.Image = global::VallaVan.Properties.Resources.editace_polozky;
			this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton11.Name = "toolStripButton11";
			this.toolStripButton11.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton11.Text = "Change current task";
			this.toolStripButton11.Click += new System.EventHandler(this.changeCurrentTaskToolStripMenuItem_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = global::VallaVan.Properties.Resources.odstraneni_ulohy;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton4.Text = "Remove current task";
			this.toolStripButton4.ToolTipText = "Remove current task";
			this.toolStripButton4.Click += new System.EventHandler(this.aktuálníToolStripMenuItem_Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = global::VallaVan.Properties.Resources.play;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton5.Text = "Start backup process";
			this.toolStripButton5.Click += new System.EventHandler(this.spustitKopírováníToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton12
			// 
			this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton12.Image = global::VallaVan.Properties.Resources.schovaniobnoveni_nabidky;
			this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton12.Name = "toolStripButton12";
			this.toolStripButton12.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton12.Text = "Collapse task types";
			this.toolStripButton12.Click += new System.EventHandler(this.collapseTaskTypesToolStripMenuItem_Click);
			// 
			// toolStripButton13
			// 
			this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton13.Image = global::VallaVan.Properties.Resources.schovaniobnoveni_nabidky_obracene;
			this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton13.Name = "toolStripButton13";
			this.toolStripButton13.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton13.Text = "Expand task types";
			this.toolStripButton13.Click += new System.EventHandler(this.expandTaskTypesToolStripMenuItem_Click);
			// 
			// toolStripButton14
			// 
			this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton14.Image = global::VallaVan.Properties.Resources.zobrazeniskryti_ID;
			this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton14.Name = "toolStripButton14";
			this.toolStripButton14.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton14.Text = "Show/Hide Task ID";
			this.toolStripButton14.Click += new System.EventHandler(this.showIDInTaskListToolStripMenuItem_Click);
			// 
			// toolStripButton15
			// 
			this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton15.Image = global::VallaVan.Properties.Resources.nastaveni_programu;
			this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton15.Name = "toolStripButton15";
			this.toolStripButton15.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton15.Text = "Program options";
			this.toolStripButton15.Click += new System.EventHandler(this.programOptionsToolStripMenuItem_Click);
			// 
			// toolStripButton16
			// 
			this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton16.Image = global::VallaVan.Properties.Resources.napoveda;
			this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton16.Name = "toolStripButton16";
			this.toolStripButton16.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton16.Text = "Help";
			this.toolStripButton16.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click);
			// 
			// toolStripButton17
			// 
			this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton17.Image = global::VallaVan.Properties.Resources.oprogramu;
			this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton17.Name = "toolStripButton17";
			this.toolStripButton17.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton17.Text = "About";
			this.toolStripButton17.Click += new System.EventHandler(this.oProgramuToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Image = global::VallaVan.Properties.Resources.vypnout;
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton6.Text = "Quit";
			this.toolStripButton6.ToolTipText = "Quit";
			this.toolStripButton6.Click += new System.EventHandler(this.KonecToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spustitKopírováníToolStripMenuItem1,
            this.toolStripMenuItem3,
            this.změnaJazykaToolStripMenuItem,
            this.toolStripMenuItem6,
            this.ukončitToolStripMenuItem});
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(59, 20);
			this.toolStripMenuItem2.Text = "Program";
			// 
			// spustitKopírováníToolStripMenuItem1
			// 
			this.spustitKopírováníToolStripMenuItem1.Image = global::VallaVan.Properties.Resources.play;
			this.spustitKopírováníToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.spustitKopírováníToolStripMenuItem1.Name = "spustitKopírováníToolStripMenuItem1";
			this.spustitKopírováníToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
			this.spustitKopírováníToolStripMenuItem1.Text = "Start backup process";
			this.spustitKopírováníToolStripMenuItem1.Click += new System.EventHandler(this.spustitKopírováníToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(172, 6);
			// 
			// změnaJazykaToolStripMenuItem
			// 
			this.změnaJazykaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.českyToolStripMenuItem,
            this.anglickyToolStripMenuItem});
			this.změnaJazykaToolStripMenuItem.Name = "změnaJazykaToolStripMenuItem";
			this.změnaJazykaToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.změnaJazykaToolStripMenuItem.Text = "Language";
			this.změnaJazykaToolStripMenuItem.Visible = false;
			// 
			// českyToolStripMenuItem
			// 
			this.českyToolStripMenuItem.Name = "českyToolStripMenuItem";
			this.českyToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.českyToolStripMenuItem.Text = "Czech";
			this.českyToolStripMenuItem.Click += new System.EventHandler(this.českyToolStripMenuItem_Click);
			// 
			// anglickyToolStripMenuItem
			// 
			this.anglickyToolStripMenuItem.Name = "anglickyToolStripMenuItem";
			this.anglickyToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.anglickyToolStripMenuItem.Text = "English";
			this.anglickyToolStripMenuItem.Click += new System.EventHandler(this.anglickyToolStripMenuItem_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(172, 6);
			this.toolStripMenuItem6.Visible = false;
			// 
			// ukončitToolStripMenuItem
			// 
			this.ukončitToolStripMenuItem.Image = global::VallaVan.Properties.Resources.vypnout;
			this.ukončitToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.ukončitToolStripMenuItem.Name = "ukončitToolStripMenuItem";
			this.ukončitToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.ukončitToolStripMenuItem.Text = "Quit";
			this.ukončitToolStripMenuItem.Click += new System.EventHandler(this.KonecToolStripMenuItem_Click);
			// 
			// položkyToolStripMenuItem1
			// 
			this.položkyToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.přidatSouboryToolStripMenuItem,
            this.přidatSložkuToolStripMenuItem1,
            this.addMySQLDatabaseBackupToolStripMenuItem,
            this.addFTPDownloadTaskToolStripMenuItem,
            this.addFTPUploadTaskToolStripMenuItem,
            this.addZIPCompressionTaskToolStripMenuItem,
            this.addDeleteTaskToolStripMenuItem,
            this.toolStripMenuItem4,
            this.changeCurrentTaskToolStripMenuItem,
            this.odebratAktuálníToolStripMenuItem});
			this.položkyToolStripMenuItem1.Name = "položkyToolStripMenuItem1";
			this.položkyToolStripMenuItem1.Size = new System.Drawing.Size(46, 20);
			this.položkyToolStripMenuItem1.Text = "Items";
			// 
			// přidatSouboryToolStripMenuItem
			// 
			this.přidatSouboryToolStripMenuItem.Image = global::VallaVan.Properties.Resources.pridat_soubor;
			this.přidatSouboryToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.přidatSouboryToolStripMenuItem.Name = "přidatSouboryToolStripMenuItem";
			this.přidatSouboryToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.přidatSouboryToolStripMenuItem.Text = "Add file copy task";
			this.přidatSouboryToolStripMenuItem.Click += new System.EventHandler(this.přidatPoložkyToolStripMenuItem_Click);
			// 
			// přidatSložkuToolStripMenuItem1
			// 
			this.přidatSložkuToolStripMenuItem1.Image = global::VallaVan.Properties.Resources.pridat_slozku;
			this.přidatSložkuToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.přidatSložkuToolStripMenuItem1.Name = "přidatSložkuToolStripMenuItem1";
			this.přidatSložkuToolStripMenuItem1.Size = new System.Drawing.Size(221, 22);
			this.přidatSložkuToolStripMenuItem1.Text = "Add folder copy task";
			this.přidatSložkuToolStripMenuItem1.Click += new System.EventHandler(this.přidatSložkuToolStripMenuItem_Click);
			// 
			// addMySQLDatabaseBackupToolStripMenuItem
			// 
			this.addMySQLDatabaseBackupToolStripMenuItem.Image = global::VallaVan.Properties.Resources.pridani_databaze;
			this.addMySQLDatabaseBackupToolStripMenuItem.Name = "addMySQLDatabaseBackupToolStripMenuItem";
			this.addMySQLDatabaseBackupToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.addMySQLDatabaseBackupToolStripMenuItem.Text = "Add MySQL database backup";
			this.addMySQLDatabaseBackupToolStripMenuItem.Click += new System.EventHandler(this.addMySQLDatabaseBackupToolStripMenuItem_Click);
			// 
			// addFTPDownloadTaskToolStripMenuItem
			// 
			this.addFTPDownloadTaskToolStripMenuItem.Image = global::VallaVan.Properties.Resources.ftp_download;
			this.addFTPDownloadTaskToolStripMenuItem.Name = "addFTPDownloadTaskToolStripMenuItem";
			this.addFTPDownloadTaskToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.addFTPDownloadTaskToolStripMenuItem.Text = "Add FTP download task";
			this.addFTPDownloadTaskToolStripMenuItem.Click += new System.EventHandler(this.addFTPDownloadTaskToolStripMenuItem_Click);
			// 
			// addFTPUploadTaskToolStripMenuItem
			// 
			this.addFTPUploadTaskToolStripMenuItem.Image = global::VallaVan.Properties.Resources.ftp_upload;
			this.addFTPUploadTaskToolStripMenuItem.Name = "addFTPUploadTaskToolStripMenuItem";
			this.addFTPUploadTaskToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.addFTPUploadTaskToolStripMenuItem.Text = "Add FTP upload task";
			this.addFTPUploadTaskToolStripMenuItem.Click += new System.EventHandler(this.addFTPUploadTaskToolStripMenuItem_Click);
			// 
			// addZIPCompressionTaskToolStripMenuItem
			// 
			this.addZIPCompressionTaskToolStripMenuItem.Image = global::VallaVan.Properties.Resources.komprese;
			this.addZIPCompressionTaskToolStripMenuItem.Name = "addZIPCompressionTaskToolStripMenuItem";
			this.addZIPCompressionTaskToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.addZIPCompressionTaskToolStripMenuItem.Text = "Add ZIP compression task";
			this.addZIPCompressionTaskToolStripMenuItem.Click += new System.EventHandler(this.addZIPCompressionTaskToolStripMenuItem_Click);
			// 
			// addDeleteTaskToolStripMenuItem
			// 
			this.addDeleteTaskToolStripMenuItem.Image = global::VallaVan.Properties.Resources.pridat_mazani;
			this.addDeleteTaskToolStripMenuItem.Name = "addDeleteTaskToolStripMenuItem";
			this.addDeleteTaskToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.addDeleteTaskToolStripMenuItem.Text = "Add delete task";
			this.addDeleteTaskToolStripMenuItem.Click += new System.EventHandler(this.addDeleteTaskToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(218, 6);
			// 
			// changeCurrentTaskToolStripMenuItem
			// 
			this.changeCurrentTaskToolStripMenuItem.Image = global::VallaVan.Properties.Resources.editace_polozky;
			this.changeCurrentTaskToolStripMenuItem.Name = "changeCurrentTaskToolStripMenuItem";
			this.changeCurrentTaskToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.changeCurrentTaskToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.changeCurrentTaskToolStripMenuItem.Text = "Change current task";
			this.changeCurrentTaskToolStripMenuItem.Click += new System.EventHandler(this.changeCurrentTaskToolStripMenuItem_Click);
			// 
			// odebratAktuálníToolStripMenuItem
			// 
			this.odebratAktuálníToolStripMenuItem.Image = global::VallaVan.Properties.Resources.odstraneni_ulohy;
			this.odebratAktuálníToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.odebratAktuálníToolStripMenuItem.Name = "odebratAktuálníToolStripMenuItem";
			this.odebratAktuálníToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.odebratAktuálníToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.odebratAktuálníToolStripMenuItem.Text = "Remove current task";
			this.odebratAktuálníToolStripMenuItem.Click += new System.EventHandler(this.aktuálníToolStripMenuItem_Click);
			// 
			// informaceToolStripMenuItem1
			// 
			this.informaceToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nápovědaToolStripMenuItem,
            this.toolStripMenuItem7,
            this.registraceToolStripMenuItem,
            this.oProgramuToolStripMenuItem1});
			this.informaceToolStripMenuItem1.Name = "informaceToolStripMenuItem1";
			this.informaceToolStripMenuItem1.Size = new System.Drawing.Size(80, 20);
			this.informaceToolStripMenuItem1.Text = "Informations";
			// 
			// nápovědaToolStripMenuItem
			// 
			this.nápovědaToolStripMenuItem.Image = global::VallaVan.Properties.Resources.napoveda;
			this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
			this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.nápovědaToolStripMenuItem.Text = "Help";
			this.nápovědaToolStripMenuItem.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(129, 6);
			// 
			// registraceToolStripMenuItem
			// 
			this.registraceToolStripMenuItem.Image = global::VallaVan.Properties.Resources.registrace;
			this.registraceToolStripMenuItem.Name = "registraceToolStripMenuItem";
			this.registraceToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.registraceToolStripMenuItem.Text = "Registration";
			this.registraceToolStripMenuItem.Click += new System.EventHandler(this.registraceToolStripMenuItem_Click);
			// 
			// oProgramuToolStripMenuItem1
			// 
			this.oProgramuToolStripMenuItem1.Image = global::VallaVan.Properties.Resources.oprogramu;
			this.oProgramuToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.oProgramuToolStripMenuItem1.Name = "oProgramuToolStripMenuItem1";
			this.oProgramuToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
			this.oProgramuToolStripMenuItem1.Text = "About ...";
			this.oProgramuToolStripMenuItem1.Click += new System.EventHandler(this.oProgramuToolStripMenuItem_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.položkyToolStripMenuItem1,
            this.actionToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.informaceToolStripMenuItem1});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(772, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// actionToolStripMenuItem
			// 
			this.actionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeDestinationInSelectedItemsToolStripMenuItem,
            this.toolStripMenuItem8,
            this.collapseTaskTypesToolStripMenuItem,
            this.expandTaskTypesToolStripMenuItem});
			this.actionToolStripMenuItem.Name = "actionToolStripMenuItem";
			this.actionToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.actionToolStripMenuItem.Text = "Actions";
			// 
			// changeDestinationInSelectedItemsToolStripMenuItem
			// 
			this.changeDestinationInSelectedItemsToolStripMenuItem.Image = global::VallaVan.Properties.Resources.hromadnazmena_cile;
			this.changeDestinationInSelectedItemsToolStripMenuItem.Name = "changeDestinationInSelectedItemsToolStripMenuItem";
			this.changeDestinationInSelectedItemsToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
			this.changeDestinationInSelectedItemsToolStripMenuItem.Text = "Change destination in selected items";
			this.changeDestinationInSelectedItemsToolStripMenuItem.Click += new System.EventHandler(this.changeDestinationInSelectedItemsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(246, 6);
			// 
			// collapseTaskTypesToolStripMenuItem
			// 
			this.collapseTaskTypesToolStripMenuItem.Image = global::VallaVan.Properties.Resources.schovaniobnoveni_nabidky;
			this.collapseTaskTypesToolStripMenuItem.Name = "collapseTaskTypesToolStripMenuItem";
			this.collapseTaskTypesToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
			this.collapseTaskTypesToolStripMenuItem.Text = "Collapse Task Types";
			this.collapseTaskTypesToolStripMenuItem.Click += new System.EventHandler(this.collapseTaskTypesToolStripMenuItem_Click);
			// 
			// expandTaskTypesToolStripMenuItem
			// 
			this.expandTaskTypesToolStripMenuItem.Image = global::VallaVan.Properties.Resources.schovaniobnoveni_nabidky_obracene;
			this.expandTaskTypesToolStripMenuItem.Name = "expandTaskTypesToolStripMenuItem";
			this.expandTaskTypesToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
			this.expandTaskTypesToolStripMenuItem.Text = "Expand Task Types";
			this.expandTaskTypesToolStripMenuItem.Click += new System.EventHandler(this.expandTaskTypesToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programOptionsToolStripMenuItem,
            this.toolStripMenuItem9,
            this.showIDInTaskListToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			this.settingsToolStripMenuItem.Text = "Settings";
			// 
			// programOptionsToolStripMenuItem
			// 
			this.programOptionsToolStripMenuItem.Image = global::VallaVan.Properties.Resources.nastaveni_programu;
			this.programOptionsToolStripMenuItem.Name = "programOptionsToolStripMenuItem";
			this.programOptionsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.programOptionsToolStripMenuItem.Text = "Program options";
			this.programOptionsToolStripMenuItem.Click += new System.EventHandler(this.programOptionsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(185, 6);
			// 
			// showIDInTaskListToolStripMenuItem
			// 
			this.showIDInTaskListToolStripMenuItem.Image = global::VallaVan.Properties.Resources.zobrazeniskryti_ID;
			this.showIDInTaskListToolStripMenuItem.Name = "showIDInTaskListToolStripMenuItem";
			this.showIDInTaskListToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.showIDInTaskListToolStripMenuItem.Text = "Show/hide ID in task list";
			this.showIDInTaskListToolStripMenuItem.Click += new System.EventHandler(this.showIDInTaskListToolStripMenuItem_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.gridItems);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(766, 449);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Task list";
			// 
			// gridItems
			// 
			this.gridItems.Columns.Add(this.colID);
			this.gridItems.Columns.Add(this.colACTIVE);
			this.gridItems.Columns.Add(this.colSOURCE);
			this.gridItems.Columns.Add(this.colDESTINATION);
			this.gridItems.Columns.Add(this.colOVERWRITE);
			this.gridItems.Columns.Add(this.colRENAME);
			this.gridItems.Columns.Add(this.colQUERY);
			this.gridItems.Columns.Add(this.colPRIORITY);
			this.gridItems.Columns.Add(this.colTASKNAME);
			this.gridItems.Columns.Add(this.colTASKTYPE);
			this.gridItems.Columns.Add(this.colOWROPTIONS);
			this.gridItems.Columns.Add(this.colOPTIONS);
			this.gridItems.DataMember = "ITEMS";
			this.gridItems.DataRowTemplate = this.dataRowTemplate1;
			this.gridItems.DataSource = this.dataDataSetBindingSource;
			this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridItems.FixedHeaderRows.Add(this.groupByRow1);
			this.gridItems.FixedHeaderRows.Add(this.columnManagerRow1);
			this.gridItems.GroupTemplates.Add(this.group1);
			this.gridItems.Location = new System.Drawing.Point(3, 16);
			this.gridItems.Name = "gridItems";
			this.gridItems.Size = new System.Drawing.Size(760, 430);
			this.gridItems.TabIndex = 0;
			this.gridItems.Leave += new System.EventHandler(this.gridItems_Leave);
			this.gridItems.DoubleClick += new System.EventHandler(this.gridItems_DoubleClick);
			// 
			// colID
			// 
			this.colID.ReadOnly = true;
			this.colID.SortDirection = Xceed.Grid.SortDirection.None;
			this.colID.Title = "ID";
			this.colID.VisibleIndex = 0;
			this.colID.Initialize("ID");
			// 
			// colACTIVE
			// 
			this.colACTIVE.ReadOnly = false;
			this.colACTIVE.SortDirection = Xceed.Grid.SortDirection.None;
			this.colACTIVE.Title = "Active";
			this.colACTIVE.VisibleIndex = 1;
			this.colACTIVE.Initialize("ACTIVE");
			// 
			// colSOURCE
			// 
			this.colSOURCE.ReadOnly = true;
			this.colSOURCE.SortDirection = Xceed.Grid.SortDirection.None;
			this.colSOURCE.Title = "Source";
			this.colSOURCE.VisibleIndex = 4;
			this.colSOURCE.Initialize("SOURCE");
			// 
			// colDESTINATION
			// 
			this.colDESTINATION.ReadOnly = true;
			this.colDESTINATION.SortDirection = Xceed.Grid.SortDirection.None;
			this.colDESTINATION.Title = "Destination";
			this.colDESTINATION.VisibleIndex = 5;
			this.colDESTINATION.Initialize("DESTINATION");
			// 
			// colOVERWRITE
			// 
			this.colOVERWRITE.ReadOnly = true;
			this.colOVERWRITE.SortDirection = Xceed.Grid.SortDirection.None;
			this.colOVERWRITE.Title = "Overwrite";
			this.colOVERWRITE.VisibleIndex = 6;
			this.colOVERWRITE.Initialize("OVERWRITE");
			// 
			// colRENAME
			// 
			this.colRENAME.ReadOnly = true;
			this.colRENAME.SortDirection = Xceed.Grid.SortDirection.None;
			this.colRENAME.Title = "Rename";
			this.colRENAME.VisibleIndex = 7;
			this.colRENAME.Initialize("RENAME");
			// 
			// colQUERY
			// 
			this.colQUERY.ReadOnly = true;
			this.colQUERY.SortDirection = Xceed.Grid.SortDirection.None;
			this.colQUERY.Title = "Query";
			this.colQUERY.VisibleIndex = 8;
			this.colQUERY.Initialize("QUERY");
			// 
			// colPRIORITY
			// 
			this.colPRIORITY.ReadOnly = true;
			this.colPRIORITY.SortDirection = Xceed.Grid.SortDirection.None;
			this.colPRIORITY.Title = "Priority";
			this.colPRIORITY.VisibleIndex = 2;
			this.colPRIORITY.Initialize("PRIORITY");
			// 
			// colTASKNAME
			// 
			this.colTASKNAME.ReadOnly = true;
			this.colTASKNAME.SortDirection = Xceed.Grid.SortDirection.None;
			this.colTASKNAME.Title = "Taskname";
			this.colTASKNAME.VisibleIndex = 3;
			this.colTASKNAME.Initialize("TASKNAME");
			// 
			// colTASKTYPE
			// 
			this.colTASKTYPE.ReadOnly = true;
			this.colTASKTYPE.SortDirection = Xceed.Grid.SortDirection.None;
			this.colTASKTYPE.Title = "Tasktype";
			this.colTASKTYPE.Visible = false;
			this.colTASKTYPE.VisibleIndex = 9;
			this.colTASKTYPE.Initialize("TASKTYPE");
			// 
			// colOWROPTIONS
			// 
			this.colOWROPTIONS.ReadOnly = true;
			this.colOWROPTIONS.SortDirection = Xceed.Grid.SortDirection.None;
			this.colOWROPTIONS.Title = "Overwrite Options";
			this.colOWROPTIONS.VisibleIndex = 10;
			this.colOWROPTIONS.Initialize("OWROPTIONS");
			// 
			// colOPTIONS
			// 
			this.colOPTIONS.ReadOnly = true;
			this.colOPTIONS.Title = "Options";
			this.colOPTIONS.VisibleIndex = 11;
			this.colOPTIONS.Initialize("OPTIONS");
			// 
			// dataRowTemplate1
			// 
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1ID);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1ACTIVE);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1SOURCE);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1DESTINATION);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1OVERWRITE);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1RENAME);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1QUERY);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1PRIORITY);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1TASKNAME);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1TASKTYPE);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1OWROPTIONS);
			this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1OPTIONS);
			// 
			// celldataRowTemplate1ID
			// 
			this.celldataRowTemplate1ID.Initialize("ID");
			// 
			// celldataRowTemplate1ACTIVE
			// 
			this.celldataRowTemplate1ACTIVE.Initialize("ACTIVE");
			// 
			// celldataRowTemplate1SOURCE
			// 
			this.celldataRowTemplate1SOURCE.Initialize("SOURCE");
			// 
			// celldataRowTemplate1DESTINATION
			// 
			this.celldataRowTemplate1DESTINATION.Initialize("DESTINATION");
			// 
			// celldataRowTemplate1OVERWRITE
			// 
			this.celldataRowTemplate1OVERWRITE.Initialize("OVERWRITE");
			// 
			// celldataRowTemplate1RENAME
			// 
			this.celldataRowTemplate1RENAME.Initialize("RENAME");
			// 
			// celldataRowTemplate1QUERY
			// 
			this.celldataRowTemplate1QUERY.Initialize("QUERY");
			// 
			// celldataRowTemplate1PRIORITY
			// 
			this.celldataRowTemplate1PRIORITY.Initialize("PRIORITY");
			// 
			// celldataRowTemplate1TASKNAME
			// 
			this.celldataRowTemplate1TASKNAME.Initialize("TASKNAME");
			// 
			// celldataRowTemplate1TASKTYPE
			// 
			this.celldataRowTemplate1TASKTYPE.Initialize("TASKTYPE");
			// 
			// celldataRowTemplate1OWROPTIONS
			// 
			this.celldataRowTemplate1OWROPTIONS.Initialize("OWROPTIONS");
			// 
			// celldataRowTemplate1OPTIONS
			// 
			this.celldataRowTemplate1OPTIONS.Initialize("OPTIONS");
			// 
			// dataDataSetBindingSource
			// 
			this.dataDataSetBindingSource.DataSource = this.dataDataSet;
			this.dataDataSetBindingSource.Position = 0;
			// 
			// dataDataSet
			// 
			this.dataDataSet.DataSetName = "dataDataSet";
			this.dataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// groupByRow1
			// 
			this.groupByRow1.Visible = false;
			// 
			// columnManagerRow1
			// 
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1ID);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1ACTIVE);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1SOURCE);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1DESTINATION);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1OVERWRITE);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1RENAME);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1QUERY);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1PRIORITY);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1TASKNAME);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1TASKTYPE);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1OWROPTIONS);
			this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1OPTIONS);
			// 
			// cellcolumnManagerRow1ID
			// 
			this.cellcolumnManagerRow1ID.Initialize("ID");
			// 
			// cellcolumnManagerRow1ACTIVE
			// 
			this.cellcolumnManagerRow1ACTIVE.Initialize("ACTIVE");
			// 
			// cellcolumnManagerRow1SOURCE
			// 
			this.cellcolumnManagerRow1SOURCE.Initialize("SOURCE");
			// 
			// cellcolumnManagerRow1DESTINATION
			// 
			this.cellcolumnManagerRow1DESTINATION.Initialize("DESTINATION");
			// 
			// cellcolumnManagerRow1OVERWRITE
			// 
			this.cellcolumnManagerRow1OVERWRITE.Initialize("OVERWRITE");
			// 
			// cellcolumnManagerRow1RENAME
			// 
			this.cellcolumnManagerRow1RENAME.Initialize("RENAME");
			// 
			// cellcolumnManagerRow1QUERY
			// 
			this.cellcolumnManagerRow1QUERY.Initialize("QUERY");
			// 
			// cellcolumnManagerRow1PRIORITY
			// 
			this.cellcolumnManagerRow1PRIORITY.Initialize("PRIORITY");
			// 
			// cellcolumnManagerRow1TASKNAME
			// 
			this.cellcolumnManagerRow1TASKNAME.Initialize("TASKNAME");
			// 
			// cellcolumnManagerRow1TASKTYPE
			// 
			this.cellcolumnManagerRow1TASKTYPE.Initialize("TASKTYPE");
			// 
			// cellcolumnManagerRow1OWROPTIONS
			// 
			this.cellcolumnManagerRow1OWROPTIONS.Initialize("OWROPTIONS");
			// 
			// cellcolumnManagerRow1OPTIONS
			// 
			this.cellcolumnManagerRow1OPTIONS.Initialize("OPTIONS");
			// 
			// group1
			// 
			this.group1.GroupBy = "TASKTYPE";
			this.group1.HeaderRows.Add(this.groupManagerRow1);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 49);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(3);
			this.panel1.Size = new System.Drawing.Size(772, 455);
			this.panel1.TabIndex = 10;
			// 
			// iTEMSBindingSource
			// 
			this.iTEMSBindingSource.DataMember = "ITEMS";
			this.iTEMSBindingSource.DataSource = this.dataDataSet;
			// 
			// iTEMSTableAdapter
			// 
			this.iTEMSTableAdapter.ClearBeforeFill = true;
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "toolStripButton1";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(772, 526);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "Copy2Backup";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataDataSetBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.iTEMSBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
