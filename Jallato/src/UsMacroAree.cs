/*
 * A user control that presents one activity as three cascading checkbox lists: its risks, the
 * preventions of the checked risks, and the protective equipment of the checked preventions.
 * Building the risk list checks every box, and each check fires a handler that rebuilds the next
 * list down, so all three panels are filled during construction. The selected risks are held in a
 * shared risk collection that the prevention handler reads back. Empty risks leave the lower
 * panels empty.
 */
namespace Jallato
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using Package626;

    public class UsMacroAree : UserPack
    {
        private Package626.TipAttività ATipCorrente;
        /// <summary>
        /// Risks whose boxes are currently checked. It is rebuilt from scratch on every risk check
        /// change and read again when preventions change.
        /// </summary>
        private Package626.TipRischi RCorrente;
        private Package626.TipPrevenzione PCorrente;
        private System.Windows.Forms.Label DescrizioneAttività;
        private System.Windows.Forms.Panel PanRis;
        private System.Windows.Forms.Panel PanPrev;
        private System.Windows.Forms.Panel PanDPI;
        /// <summary>
        /// Risk checkboxes in the same order as ATipCorrente.Rischi, so box i stands for risk i.
        /// </summary>
        private System.Collections.ArrayList CK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public UsMacroAree(Package626.TipAttività T)
        {
            InitializeComponent();
            ATipCorrente = T;
            CK = new ArrayList();
            DescrizioneAttività.Text = T.Descrizione;
            RCorrente = new Package626.TipRischi("");
            PCorrente = new Package626.TipPrevenzione();
            // Runs last, because its checking loop fires the handlers that fill the other two
            // panels.
            RiempiRischi();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DescrizioneAttività = new System.Windows.Forms.Label();
            this.PanRis = new System.Windows.Forms.Panel();
            this.PanPrev = new System.Windows.Forms.Panel();
            this.PanDPI = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DescrizioneAttività
            // 
            this.DescrizioneAttività.BackColor = System.Drawing.Color.White;
            this.DescrizioneAttività.Location = new System.Drawing.Point(16, 32);
            this.DescrizioneAttività.Name = "DescrizioneAttività";
            this.DescrizioneAttività.Size = new System.Drawing.Size(768, 64);
            this.DescrizioneAttività.TabIndex = 0;
            this.DescrizioneAttività.Text = "Descrizione attività";
            // 
            // PanRis
            // 
            this.PanRis.AutoScroll = true;
            this.PanRis.BackColor = System.Drawing.Color.White;
            this.PanRis.Location = new System.Drawing.Point(16, 128);
            this.PanRis.Name = "PanRis";
            this.PanRis.Size = new System.Drawing.Size(768, 184);
            this.PanRis.TabIndex = 1;
            // 
            // PanPrev
            // 
            this.PanPrev.AutoScroll = true;
            this.PanPrev.BackColor = System.Drawing.Color.White;
            this.PanPrev.Location = new System.Drawing.Point(16, 344);
            this.PanPrev.Name = "PanPrev";
            this.PanPrev.Size = new System.Drawing.Size(768, 152);
            this.PanPrev.TabIndex = 2;
            // 
            // PanDPI
            // 
            this.PanDPI.AutoScroll = true;
            this.PanDPI.BackColor = System.Drawing.Color.White;
            this.PanDPI.Location = new System.Drawing.Point(16, 528);
            this.PanDPI.Name = "PanDPI";
            this.PanDPI.Size = new System.Drawing.Size(768, 152);
            this.PanDPI.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.GreenYellow;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(16, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = "Lista rischi";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightSalmon;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(16, 320);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(232, 24);
            this.label5.TabIndex = 5;
            this.label5.Text = "Lista prevenzioni";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gainsboro;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(16, 504);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(232, 24);
            this.label6.TabIndex = 6;
            this.label6.Text = "Lista dpi";
            // 
            // MacroAree
            // 
            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PanPrev);
            this.Controls.Add(this.PanRis);
            this.Controls.Add(this.DescrizioneAttività);
            this.Controls.Add(this.PanDPI);
            this.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "MacroAree";
            this.Size = new System.Drawing.Size(816, 696);
            this.Load += new System.EventHandler(this.MacroAree_Load);
            this.ResumeLayout(false);

        }

        private void RiempiRischi()
        {
            PanRis.Controls.Clear();
            CK.Clear();
            CheckBox C;
            Package626.TipRischio RC;
            // With no risks the loop adds nothing, no handler fires, and the lower panels stay
            // empty.
            for (int i = 0; i < ATipCorrente.Rischi.Count; i++)
            {
                RC = ATipCorrente.Rischi.Extract(i);
                C = new CheckBox();
                C.Text = RC.VoceRischio;
                C.Name = i.ToString();
                C.Size = new Size(PanRis.Width - 200, C.Height);
                // Each box is placed one box height below the previous one, giving a single
                // stacked column.
                C.Location = new Point(0, C.Size.Height * i);
                C.CheckedChanged += new EventHandler(H_CheckedChanged);
                CK.Add(C);
                PanRis.Controls.Add(C);
            }
            // Boxes are checked only after all exist. Each assignment fires H_CheckedChanged: with
            // three risks it runs three times, first with only risk 0 selected and last with all
            // three.
            for (int i = 0; i < CK.Count; i++) ((CheckBox)CK[i]).Checked = true;
        }

        /// <summary>
        /// Maps checked prevention boxes back to preventions by position. This works because
        /// RiempiPrevenzioni adds box i for element i of the same ExtractPrev result.
        /// </summary>
        private void C_CheckedChanged(object sender, EventArgs e)
        {
            Package626.TipPrevenzioni Pr = new TipPrevenzioni();
            Package626.TipPrevenzioni Pr1 = RCorrente.ExtractPrev();
            for (int i = 0; i < PanPrev.Controls.Count; i++)
                if (((CheckBox)PanPrev.Controls[i]).Checked) Pr.Add(Pr1.Extract(i));

            RiempiDPI(Pr.ExtractDPI());
        }

        private void RiempiDPI(Package626.TipologieDPI T)
        {
            // Disposing the old boxes frees their windows; Clear alone only detaches them.
            for (int k = PanDPI.Controls.Count - 1; k >= 0; k--) PanDPI.Controls[k].Dispose();
            PanDPI.Controls.Clear();
            Package626.TipologiaDPI TP;
            CheckBox C;
            for (int i = 0; i < T.Count; i++)
            {
                TP = T.Extract(i);
                C = new CheckBox();
                C.Text = TP.VoceDPI;
                C.Name = i.ToString() + "D";
                C.Size = new Size(PanPrev.Width - 100, C.Height);
                C.Location = new Point(0, C.Size.Height * i);
                C.CheckedChanged += new EventHandler(M_CheckedChanged);
                PanDPI.Controls.Add(C);
            }
            // These checks fire M_CheckedChanged, which does nothing, so the cascade stops here.
            for (int i = 0; i < PanDPI.Controls.Count; i++) ((CheckBox)PanDPI.Controls[i]).Checked = true;
        }

        private void RiempiPrevenzioni()
        {
            for (int k = PanPrev.Controls.Count - 1; k >= 0; k--) PanPrev.Controls[k].Dispose();
            PanPrev.Controls.Clear();
            Package626.TipPrevenzione TP;
            CheckBox C;
            Package626.TipPrevenzioni P = RCorrente.ExtractPrev();
            for (int i = 0; i < P.Count; i++)
            {
                TP = P.Extract(i);
                C = new CheckBox();
                C.Text = TP.VocePrevenzione;
                C.Name = i.ToString() + "P";
                C.Size = new Size(PanPrev.Width - 100, C.Height);
                C.Location = new Point(0, C.Size.Height * i);
                C.CheckedChanged += new EventHandler(C_CheckedChanged);
                PanPrev.Controls.Add(C);
            }
            // Each check fires C_CheckedChanged, so the equipment panel is rebuilt once per
            // prevention. Only the last rebuild, with all preventions checked, remains.
            for (int i = 0; i < PanPrev.Controls.Count; i++) ((CheckBox)PanPrev.Controls[i]).Checked = true;
        }

        /// <summary>
        /// Rebuilds the selected risks from the checked boxes, then refills the preventions from
        /// that selection.
        /// </summary>
        private void H_CheckedChanged(object sender, EventArgs e)
        {
            RCorrente = new Package626.TipRischi("");
            for (int i = 0; i < CK.Count; i++)
                if (((CheckBox)CK[i]).Checked) RCorrente.Add(ATipCorrente.Rischi.Extract(i));

            RiempiPrevenzioni();
        }

        private void M_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void MacroAree_Load(object sender, EventArgs e)
        {
            // Stretches the panels and description to the control's width, leaving a 40-pixel
            // margin.
            PanRis.Size = new Size(Width - 40, PanRis.Height);
            PanPrev.Size = new Size(Width - 40, PanPrev.Height);
            PanDPI.Size = new Size(Width - 40, PanDPI.Height);
            DescrizioneAttività.Size = new Size(Width - 40, DescrizioneAttività.Height);
        }

        public override void Save()
        {
        }


    }
}
