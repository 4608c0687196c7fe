using System ;
using System.Drawing;
using System.Windows.Forms ;
using System.Windows.Forms.Layout;
using System.Resources;
using System.Web.Mail;
using System.Web;
using System.Net.Mail;
namespace Jallato
{
	/// <summary>
	/// Descrizione di riepilogo per FormScheda626.
	/// </summary>
	public partial class FormScheda626 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Tab pages show in the order added to tabControl1, not by TabIndex.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormScheda626));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageDatiStudio = new System.Windows.Forms.TabPage();
            this.PannelloStudio = new System.Windows.Forms.Panel();
            this.ListaStudio = new System.Windows.Forms.TreeView();
            this.tabPagePremessa = new System.Windows.Forms.TabPage();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.Data = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.IndicePremessa = new System.Windows.Forms.TreeView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.PannelloRischiAmbiente = new System.Windows.Forms.Panel();
            this.ListaAttivitàAmbiente = new System.Windows.Forms.TreeView();
            this.ListaAmbienti = new System.Windows.Forms.TreeView();
            this.tabPageRischi = new System.Windows.Forms.TabPage();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.PannelloRischi = new System.Windows.Forms.Panel();
            this.tabPageAntincendio = new System.Windows.Forms.TabPage();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.PannelloAI = new System.Windows.Forms.Panel();
            this.tabPageAmbienteLavoro = new System.Windows.Forms.TabPage();
            this.richTextBox8 = new System.Windows.Forms.RichTextBox();
            this.PannelloAmbiente = new System.Windows.Forms.Panel();
            this.tabPagePrimosoccorso = new System.Windows.Forms.TabPage();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.PannelloPS = new System.Windows.Forms.Panel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPageDocumenti = new System.Windows.Forms.TabPage();
            this.richTextBox9 = new System.Windows.Forms.RichTextBox();
            this.PannelloDocumenti = new System.Windows.Forms.Panel();
            this.tabPageAttrezzature = new System.Windows.Forms.TabPage();
            this.richTextBox7 = new System.Windows.Forms.RichTextBox();
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.PannelloRiuniti = new System.Windows.Forms.Panel();
            this.ListaRiuniti = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.PannelloAttrezzature = new System.Windows.Forms.Panel();
            this.tabPageAdempimenti = new System.Windows.Forms.TabPage();
            this.richTextBox10 = new System.Windows.Forms.RichTextBox();
            this.PannelloAdempimenti = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.ListaFasi = new System.Windows.Forms.TreeView();
            this.PannelloRischiFasi = new System.Windows.Forms.Panel();
            this.ListaAttivitàFasi = new System.Windows.Forms.TreeView();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPageDatiStudio.SuspendLayout();
            this.tabPagePremessa.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPageRischi.SuspendLayout();
            this.tabPageAntincendio.SuspendLayout();
            this.tabPageAmbienteLavoro.SuspendLayout();
            this.tabPagePrimosoccorso.SuspendLayout();
            this.tabPageDocumenti.SuspendLayout();
            this.tabPageAttrezzature.SuspendLayout();
            this.PannelloRiuniti.SuspendLayout();
            this.tabPageAdempimenti.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPagePremessa);
            this.tabControl1.Controls.Add(this.tabPageDatiStudio);
            this.tabControl1.Controls.Add(this.tabPageAttrezzature);
            this.tabControl1.Controls.Add(this.tabPageAmbienteLavoro);
            this.tabControl1.Controls.Add(this.tabPageAntincendio);
            this.tabControl1.Controls.Add(this.tabPagePrimosoccorso);
            this.tabControl1.Controls.Add(this.tabPageRischi);
            this.tabControl1.Controls.Add(this.tabPageAdempimenti);
            this.tabControl1.Controls.Add(this.tabPageDocumenti);
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(8, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(984, 672);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageDatiStudio
            // 
            this.tabPageDatiStudio.BackColor = System.Drawing.Color.LightGray;
            this.tabPageDatiStudio.Controls.Add(this.PannelloStudio);
            this.tabPageDatiStudio.Controls.Add(this.ListaStudio);
            this.tabPageDatiStudio.Location = new System.Drawing.Point(4, 32);
            this.tabPageDatiStudio.Name = "tabPageDatiStudio";
            this.tabPageDatiStudio.Size = new System.Drawing.Size(976, 636);
            this.tabPageDatiStudio.TabIndex = 1;
            this.tabPageDatiStudio.Text = "Dati Studio";
            // 
            // PannelloStudio
            // 
            this.PannelloStudio.AutoScroll = true;
            this.PannelloStudio.Location = new System.Drawing.Point(216, 24);
            this.PannelloStudio.Name = "PannelloStudio";
            this.PannelloStudio.Size = new System.Drawing.Size(744, 592);
            this.PannelloStudio.TabIndex = 2;
            // 
            // ListaStudio
            // 
            this.ListaStudio.BackColor = System.Drawing.Color.White;
            this.ListaStudio.ImageIndex = -1;
            this.ListaStudio.Indent = 22;
            this.ListaStudio.Location = new System.Drawing.Point(16, 24);
            this.ListaStudio.Name = "ListaStudio";
            this.ListaStudio.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Sede legale"),
            new System.Windows.Forms.TreeNode("Sede Operativa"),
            new System.Windows.Forms.TreeNode("Datori di lavoro"),
            new System.Windows.Forms.TreeNode("Lavoratori"),
            new System.Windows.Forms.TreeNode("Dirigenti o preposti"),
            new System.Windows.Forms.TreeNode("RSPP"),
            new System.Windows.Forms.TreeNode("RLS"),
            new System.Windows.Forms.TreeNode("Medico competente"),
            new System.Windows.Forms.TreeNode("Addetti antincendio"),
            new System.Windows.Forms.TreeNode("Addetti primo soccorso"),
            new System.Windows.Forms.TreeNode("Posizioni aziendali"),
            new System.Windows.Forms.TreeNode("Registro Infortuni"),
            new System.Windows.Forms.TreeNode("Attività Outsourcing")});
            this.ListaStudio.SelectedImageIndex = -1;
            this.ListaStudio.Size = new System.Drawing.Size(192, 592);
            this.ListaStudio.TabIndex = 1;
            this.ListaStudio.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ListaStudio_AfterSelect);
            // 
            // tabPagePremessa
            // 
            this.tabPagePremessa.BackColor = System.Drawing.Color.LightGray;
            this.tabPagePremessa.Controls.Add(this.linkLabel8);
            this.tabPagePremessa.Controls.Add(this.richTextBox2);
            this.tabPagePremessa.Controls.Add(this.Data);
            this.tabPagePremessa.Controls.Add(this.label2);
            this.tabPagePremessa.Controls.Add(this.richTextBox1);
            this.tabPagePremessa.Controls.Add(this.IndicePremessa);
            this.tabPagePremessa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPagePremessa.Location = new System.Drawing.Point(4, 25);
            this.tabPagePremessa.Name = "tabPagePremessa";
            this.tabPagePremessa.Size = new System.Drawing.Size(976, 643);
            this.tabPagePremessa.TabIndex = 0;
            this.tabPagePremessa.Text = "Premessa";
            // 
            // linkLabel8
            // 
            this.linkLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel8.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel8.Location = new System.Drawing.Point(832, 48);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(104, 24);
            this.linkLabel8.TabIndex = 5;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "Aiuto";
            this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox2.Location = new System.Drawing.Point(16, 72);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(920, 128);
            this.richTextBox2.TabIndex = 4;
            this.richTextBox2.Text = "richTextBox2";
            // 
            // Data
            // 
            this.Data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Data.Location = new System.Drawing.Point(184, 24);
            this.Data.Name = "Data";
            this.Data.Size = new System.Drawing.Size(120, 28);
            this.Data.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 32);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data Dichiarazione";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(16, 232);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(920, 384);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "richTextBox1";
            // 
            // IndicePremessa
            // 
            this.IndicePremessa.ImageIndex = -1;
            this.IndicePremessa.Location = new System.Drawing.Point(16, 72);
            this.IndicePremessa.Name = "IndicePremessa";
            this.IndicePremessa.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("OBIETTIVI E SCOPI"),
            new System.Windows.Forms.TreeNode("CRITERI  E  METODOLOGIE  ADOTTATE"),
            new System.Windows.Forms.TreeNode("CONSIDERAZIONI  GENERALI SULLA VALUTAZIONE DEI RISCHI"),
            new System.Windows.Forms.TreeNode("VALUTAZIONE DEI RISCHI  ")});
            this.IndicePremessa.SelectedImageIndex = -1;
            this.IndicePremessa.Size = new System.Drawing.Size(8, 552);
            this.IndicePremessa.TabIndex = 0;
            this.IndicePremessa.Visible = false;
            this.IndicePremessa.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.IndicePremessa_AfterSelect);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightGray;
            this.tabPage3.Controls.Add(this.linkLabel3);
            this.tabPage3.Controls.Add(this.linkLabel4);
            this.tabPage3.Controls.Add(this.PannelloRischiAmbiente);
            this.tabPage3.Controls.Add(this.ListaAttivitàAmbiente);
            this.tabPage3.Controls.Add(this.ListaAmbienti);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(976, 643);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Ambiente Lavoro";
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(368, 200);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(72, 24);
            this.linkLabel3.TabIndex = 8;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Chiudi";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // linkLabel4
            // 
            this.linkLabel4.Location = new System.Drawing.Point(296, 200);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(72, 24);
            this.linkLabel4.TabIndex = 7;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Salva";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // PannelloRischiAmbiente
            // 
            this.PannelloRischiAmbiente.AutoScroll = true;
            this.PannelloRischiAmbiente.Location = new System.Drawing.Point(296, 224);
            this.PannelloRischiAmbiente.Name = "PannelloRischiAmbiente";
            this.PannelloRischiAmbiente.Size = new System.Drawing.Size(664, 400);
            this.PannelloRischiAmbiente.TabIndex = 6;
            // 
            // ListaAttivitàAmbiente
            // 
            this.ListaAttivitàAmbiente.BackColor = System.Drawing.Color.White;
            this.ListaAttivitàAmbiente.CheckBoxes = true;
            this.ListaAttivitàAmbiente.ForeColor = System.Drawing.Color.Black;
            this.ListaAttivitàAmbiente.ImageIndex = -1;
            this.ListaAttivitàAmbiente.Location = new System.Drawing.Point(296, 16);
            this.ListaAttivitàAmbiente.Name = "ListaAttivitàAmbiente";
            this.ListaAttivitàAmbiente.SelectedImageIndex = -1;
            this.ListaAttivitàAmbiente.Size = new System.Drawing.Size(664, 168);
            this.ListaAttivitàAmbiente.TabIndex = 2;
            this.ListaAttivitàAmbiente.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.ListaAttivitàAmbiente_AfterCheck);
            // 
            // ListaAmbienti
            // 
            this.ListaAmbienti.BackColor = System.Drawing.Color.White;
            this.ListaAmbienti.ForeColor = System.Drawing.Color.Black;
            this.ListaAmbienti.ImageIndex = -1;
            this.ListaAmbienti.Location = new System.Drawing.Point(16, 16);
            this.ListaAmbienti.Name = "ListaAmbienti";
            this.ListaAmbienti.SelectedImageIndex = -1;
            this.ListaAmbienti.Size = new System.Drawing.Size(264, 592);
            this.ListaAmbienti.TabIndex = 1;
            this.ListaAmbienti.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ListaAmbienti_AfterSelect);
            // 
            // tabPageRischi
            // 
            this.tabPageRischi.BackColor = System.Drawing.Color.LightGray;
            this.tabPageRischi.Controls.Add(this.linkLabel9);
            this.tabPageRischi.Controls.Add(this.richTextBox3);
            this.tabPageRischi.Controls.Add(this.PannelloRischi);
            this.tabPageRischi.Location = new System.Drawing.Point(4, 25);
            this.tabPageRischi.Name = "tabPageRischi";
            this.tabPageRischi.Size = new System.Drawing.Size(976, 643);
            this.tabPageRischi.TabIndex = 11;
            this.tabPageRischi.Text = "Rischi";
            // 
            // linkLabel9
            // 
            this.linkLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel9.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel9.Location = new System.Drawing.Point(848, 64);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(48, 24);
            this.linkLabel9.TabIndex = 6;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "Aiuto";
            this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
            // 
            // richTextBox3
            // 
            this.richTextBox3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox3.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox3.Location = new System.Drawing.Point(8, 16);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(840, 40);
            this.richTextBox3.TabIndex = 5;
            this.richTextBox3.Text = "richTextBox3";
            // 
            // PannelloRischi
            // 
            this.PannelloRischi.AutoScroll = true;
            this.PannelloRischi.Location = new System.Drawing.Point(8, 88);
            this.PannelloRischi.Name = "PannelloRischi";
            this.PannelloRischi.Size = new System.Drawing.Size(952, 536);
            this.PannelloRischi.TabIndex = 0;
            // 
            // tabPageAntincendio
            // 
            this.tabPageAntincendio.BackColor = System.Drawing.Color.LightGray;
            this.tabPageAntincendio.Controls.Add(this.richTextBox4);
            this.tabPageAntincendio.Controls.Add(this.PannelloAI);
            this.tabPageAntincendio.Location = new System.Drawing.Point(4, 25);
            this.tabPageAntincendio.Name = "tabPageAntincendio";
            this.tabPageAntincendio.Size = new System.Drawing.Size(976, 643);
            this.tabPageAntincendio.TabIndex = 4;
            this.tabPageAntincendio.Text = "Antincendio";
            // 
            // richTextBox4
            // 
            this.richTextBox4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.richTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox4.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox4.Location = new System.Drawing.Point(16, 24);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(920, 40);
            this.richTextBox4.TabIndex = 5;
            this.richTextBox4.Text = "richTextBox4";
            // 
            // PannelloAI
            // 
            this.PannelloAI.AutoScroll = true;
            this.PannelloAI.BackColor = System.Drawing.Color.LightGray;
            this.PannelloAI.Location = new System.Drawing.Point(16, 80);
            this.PannelloAI.Name = "PannelloAI";
            this.PannelloAI.Size = new System.Drawing.Size(952, 528);
            this.PannelloAI.TabIndex = 2;
            this.PannelloAI.SizeChanged += new System.EventHandler(this.PannelloAI_SizeChanged);
            // 
            // tabPageAmbienteLavoro
            // 
            this.tabPageAmbienteLavoro.BackColor = System.Drawing.Color.LightGray;
            this.tabPageAmbienteLavoro.Controls.Add(this.richTextBox8);
            this.tabPageAmbienteLavoro.Controls.Add(this.PannelloAmbiente);
            this.tabPageAmbienteLavoro.Location = new System.Drawing.Point(4, 25);
            this.tabPageAmbienteLavoro.Name = "tabPageAmbienteLavoro";
            this.tabPageAmbienteLavoro.Size = new System.Drawing.Size(976, 643);
            this.tabPageAmbienteLavoro.TabIndex = 12;
            this.tabPageAmbienteLavoro.Text = "Ambiente Lavoro";
            // 
            // richTextBox8
            // 
            this.richTextBox8.BackColor = System.Drawing.Color.LightSkyBlue;
            this.richTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox8.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox8.Location = new System.Drawing.Point(16, 24);
            this.richTextBox8.Name = "richTextBox8";
            this.richTextBox8.Size = new System.Drawing.Size(920, 48);
            this.richTextBox8.TabIndex = 6;
            this.richTextBox8.Text = "richTextBox8";
            // 
            // PannelloAmbiente
            // 
            this.PannelloAmbiente.AutoScroll = true;
            this.PannelloAmbiente.Location = new System.Drawing.Point(16, 80);
            this.PannelloAmbiente.Name = "PannelloAmbiente";
            this.PannelloAmbiente.Size = new System.Drawing.Size(944, 544);
            this.PannelloAmbiente.TabIndex = 1;
            // 
            // tabPagePrimosoccorso
            // 
            this.tabPagePrimosoccorso.BackColor = System.Drawing.Color.LightGray;
            this.tabPagePrimosoccorso.Controls.Add(this.richTextBox5);
            this.tabPagePrimosoccorso.Controls.Add(this.PannelloPS);
            this.tabPagePrimosoccorso.Location = new System.Drawing.Point(4, 25);
            this.tabPagePrimosoccorso.Name = "tabPagePrimosoccorso";
            this.tabPagePrimosoccorso.Size = new System.Drawing.Size(976, 643);
            this.tabPagePrimosoccorso.TabIndex = 5;
            this.tabPagePrimosoccorso.Text = "Primo soccorso";
            // 
            // richTextBox5
            // 
            this.richTextBox5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.richTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox5.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox5.Location = new System.Drawing.Point(16, 24);
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.Size = new System.Drawing.Size(920, 48);
            this.richTextBox5.TabIndex = 5;
            this.richTextBox5.Text = "richTextBox5";
            // 
            // PannelloPS
            // 
            this.PannelloPS.AutoScroll = true;
            this.PannelloPS.BackColor = System.Drawing.Color.LightGray;
            this.PannelloPS.Location = new System.Drawing.Point(16, 80);
            this.PannelloPS.Name = "PannelloPS";
            this.PannelloPS.Size = new System.Drawing.Size(944, 536);
            this.PannelloPS.TabIndex = 2;
            this.PannelloPS.SizeChanged += new System.EventHandler(this.PannelloPS_SizeChanged);
            this.PannelloPS.Paint += new System.Windows.Forms.PaintEventHandler(this.PannelloPS_Paint);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.LightGray;
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(976, 643);
            this.tabPage4.TabIndex = 15;
            // 
            // tabPageDocumenti
            // 
            this.tabPageDocumenti.BackColor = System.Drawing.Color.LightGray;
            this.tabPageDocumenti.Controls.Add(this.richTextBox9);
            this.tabPageDocumenti.Controls.Add(this.PannelloDocumenti);
            this.tabPageDocumenti.Location = new System.Drawing.Point(4, 25);
            this.tabPageDocumenti.Name = "tabPageDocumenti";
            this.tabPageDocumenti.Size = new System.Drawing.Size(976, 643);
            this.tabPageDocumenti.TabIndex = 9;
            this.tabPageDocumenti.Text = "Documenti";
            // 
            // richTextBox9
            // 
            this.richTextBox9.BackColor = System.Drawing.Color.LightSkyBlue;
            this.richTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox9.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox9.Location = new System.Drawing.Point(8, 16);
            this.richTextBox9.Name = "richTextBox9";
            this.richTextBox9.Size = new System.Drawing.Size(920, 64);
            this.richTextBox9.TabIndex = 6;
            this.richTextBox9.Text = "Lo Studio deve disporre, in funzione della propria tipologia produttiva (luogo di " +
                "lavoro e mansioni), di tutti o parte dei seguenti documenti redatti dall’azienda" +
                " stessa o da consulenti esterni o richiesti ad enti pubblici, per realizzare una" +
                " adeguata organizzazione della sicurezza aziendale.";
            // 
            // PannelloDocumenti
            // 
            this.PannelloDocumenti.AutoScroll = true;
            this.PannelloDocumenti.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PannelloDocumenti.Location = new System.Drawing.Point(8, 88);
            this.PannelloDocumenti.Name = "PannelloDocumenti";
            this.PannelloDocumenti.Size = new System.Drawing.Size(960, 536);
            this.PannelloDocumenti.TabIndex = 0;
            // 
            // tabPageAttrezzature
            // 
            this.tabPageAttrezzature.BackColor = System.Drawing.Color.LightGray;
            this.tabPageAttrezzature.Controls.Add(this.richTextBox7);
            this.tabPageAttrezzature.Controls.Add(this.richTextBox6);
            this.tabPageAttrezzature.Controls.Add(this.linkLabel7);
            this.tabPageAttrezzature.Controls.Add(this.linkLabel6);
            this.tabPageAttrezzature.Controls.Add(this.linkLabel5);
            this.tabPageAttrezzature.Controls.Add(this.PannelloRiuniti);
            this.tabPageAttrezzature.Controls.Add(this.PannelloAttrezzature);
            this.tabPageAttrezzature.Location = new System.Drawing.Point(4, 25);
            this.tabPageAttrezzature.Name = "tabPageAttrezzature";
            this.tabPageAttrezzature.Size = new System.Drawing.Size(976, 643);
            this.tabPageAttrezzature.TabIndex = 10;
            this.tabPageAttrezzature.Text = "Attrezzature";
            this.tabPageAttrezzature.Click += new System.EventHandler(this.tabPage11_Click);
            // 
            // richTextBox7
            // 
            this.richTextBox7.BackColor = System.Drawing.Color.LightSkyBlue;
            this.richTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox7.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox7.Location = new System.Drawing.Point(8, 240);
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox7.Size = new System.Drawing.Size(960, 48);
            this.richTextBox7.TabIndex = 7;
            this.richTextBox7.Text = "richTextBox7";
            // 
            // richTextBox6
            // 
            this.richTextBox6.BackColor = System.Drawing.Color.LightSkyBlue;
            this.richTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox6.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox6.Location = new System.Drawing.Point(8, 16);
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.Size = new System.Drawing.Size(800, 40);
            this.richTextBox6.TabIndex = 6;
            this.richTextBox6.Text = "richTextBox6";
            // 
            // linkLabel7
            // 
            this.linkLabel7.Location = new System.Drawing.Point(672, 128);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(136, 24);
            this.linkLabel7.TabIndex = 4;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "Elimina DPI";
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            // 
            // linkLabel6
            // 
            this.linkLabel6.Location = new System.Drawing.Point(672, 96);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(136, 24);
            this.linkLabel6.TabIndex = 3;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Modifica DPI";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // linkLabel5
            // 
            this.linkLabel5.Location = new System.Drawing.Point(672, 64);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(136, 24);
            this.linkLabel5.TabIndex = 2;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Aggiungi DPI";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // PannelloRiuniti
            // 
            this.PannelloRiuniti.AutoScroll = true;
            this.PannelloRiuniti.Controls.Add(this.ListaRiuniti);
            this.PannelloRiuniti.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PannelloRiuniti.Location = new System.Drawing.Point(8, 64);
            this.PannelloRiuniti.Name = "PannelloRiuniti";
            this.PannelloRiuniti.Size = new System.Drawing.Size(648, 168);
            this.PannelloRiuniti.TabIndex = 0;
            // 
            // ListaRiuniti
            // 
            this.ListaRiuniti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.ListaRiuniti.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListaRiuniti.FullRowSelect = true;
            this.ListaRiuniti.GridLines = true;
            this.ListaRiuniti.Location = new System.Drawing.Point(8, 8);
            this.ListaRiuniti.Name = "ListaRiuniti";
            this.ListaRiuniti.Size = new System.Drawing.Size(632, 152);
            this.ListaRiuniti.TabIndex = 0;
            this.ListaRiuniti.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Lista DPI";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Lista DPI";
            this.columnHeader2.Width = 628;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "CEE";
            this.columnHeader3.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Manutenzione";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Note";
            this.columnHeader5.Width = 0;
            // 
            // PannelloAttrezzature
            // 
            this.PannelloAttrezzature.AutoScroll = true;
            this.PannelloAttrezzature.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PannelloAttrezzature.Location = new System.Drawing.Point(8, 296);
            this.PannelloAttrezzature.Name = "PannelloAttrezzature";
            this.PannelloAttrezzature.Size = new System.Drawing.Size(960, 328);
            this.PannelloAttrezzature.TabIndex = 1;
            // 
            // tabPageAdempimenti
            // 
            this.tabPageAdempimenti.BackColor = System.Drawing.Color.LightGray;
            this.tabPageAdempimenti.Controls.Add(this.richTextBox10);
            this.tabPageAdempimenti.Controls.Add(this.PannelloAdempimenti);
            this.tabPageAdempimenti.Location = new System.Drawing.Point(4, 25);
            this.tabPageAdempimenti.Name = "tabPageAdempimenti";
            this.tabPageAdempimenti.Size = new System.Drawing.Size(976, 643);
            this.tabPageAdempimenti.TabIndex = 14;
            this.tabPageAdempimenti.Text = "Prescrizioni";
            // 
            // richTextBox10
            // 
            this.richTextBox10.BackColor = System.Drawing.Color.LightSkyBlue;
            this.richTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox10.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox10.Location = new System.Drawing.Point(8, 16);
            this.richTextBox10.Name = "richTextBox10";
            this.richTextBox10.Size = new System.Drawing.Size(920, 48);
            this.richTextBox10.TabIndex = 5;
            this.richTextBox10.Text = "Nella valutazione dei rischi si sono rilevate le seguenti situazioni con rischi m" +
                "edio-alti che richiedono l’adozione di prescrizioni che devono essere illustrate." +
                " ";
            // 
            // PannelloAdempimenti
            // 
            this.PannelloAdempimenti.AutoScroll = true;
            this.PannelloAdempimenti.Location = new System.Drawing.Point(8, 72);
            this.PannelloAdempimenti.Name = "PannelloAdempimenti";
            this.PannelloAdempimenti.Size = new System.Drawing.Size(960, 552);
            this.PannelloAdempimenti.TabIndex = 0;
            // 
            // treeView1
            // 
            this.treeView1.ImageIndex = -1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = -1;
            this.treeView1.TabIndex = 0;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(0, 0);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(0, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 0;
            // 
            // ListaFasi
            // 
            this.ListaFasi.ImageIndex = -1;
            this.ListaFasi.Location = new System.Drawing.Point(0, 0);
            this.ListaFasi.Name = "ListaFasi";
            this.ListaFasi.SelectedImageIndex = -1;
            this.ListaFasi.TabIndex = 0;
            // 
            // PannelloRischiFasi
            // 
            this.PannelloRischiFasi.Location = new System.Drawing.Point(0, 0);
            this.PannelloRischiFasi.Name = "PannelloRischiFasi";
            this.PannelloRischiFasi.TabIndex = 0;
            // 
            // ListaAttivitàFasi
            // 
            this.ListaAttivitàFasi.ImageIndex = -1;
            this.ListaAttivitàFasi.Location = new System.Drawing.Point(0, 0);
            this.ListaAttivitàFasi.Name = "ListaAttivitàFasi";
            this.ListaAttivitàFasi.SelectedImageIndex = -1;
            this.ListaAttivitàFasi.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(912, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(96, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // FormScheda626
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 21);
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1012, 713);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormScheda626";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormScheda626";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormScheda626_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageDatiStudio.ResumeLayout(false);
            this.tabPagePremessa.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPageRischi.ResumeLayout(false);
            this.tabPageAntincendio.ResumeLayout(false);
            this.tabPageAmbienteLavoro.ResumeLayout(false);
            this.tabPagePrimosoccorso.ResumeLayout(false);
            this.tabPageDocumenti.ResumeLayout(false);
            this.tabPageAttrezzature.ResumeLayout(false);
            this.PannelloRiuniti.ResumeLayout(false);
            this.tabPageAdempimenti.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
