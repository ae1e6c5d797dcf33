namespace QuaveRel
{
    partial class JuizesMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnJuiz = new System.Windows.Forms.Button();
            this.btnBD = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNivelNome = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPenalizacao = new System.Windows.Forms.Label();
            this.lblMedia = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAtletaNome = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblLog = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblCriteriosBonificacao = new System.Windows.Forms.Label();
            this.btnFecharNota = new System.Windows.Forms.Button();
            this.tlpQOES = new System.Windows.Forms.TableLayoutPanel();
            this.btnmais2 = new System.Windows.Forms.Button();
            this.btnmais1 = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btnmenos1 = new System.Windows.Forms.Button();
            this.btnmenos2 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblCriteriosExito = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRegrasExecucao = new System.Windows.Forms.Label();
            this.lblExercicioSelecionado = new System.Windows.Forms.Label();
            this.lblQOE6 = new System.Windows.Forms.Label();
            this.lblExercicio6 = new System.Windows.Forms.Label();
            this.lblQOE5 = new System.Windows.Forms.Label();
            this.lblExercicio5 = new System.Windows.Forms.Label();
            this.lblQOE4 = new System.Windows.Forms.Label();
            this.lblExercicio4 = new System.Windows.Forms.Label();
            this.lblQOE3 = new System.Windows.Forms.Label();
            this.lblExercicio3 = new System.Windows.Forms.Label();
            this.lblQOE2 = new System.Windows.Forms.Label();
            this.lblExercicio2 = new System.Windows.Forms.Label();
            this.lblQOE1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblExercicio1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tlpQOES.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnJuiz
            // 
            this.btnJuiz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnJuiz.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnJuiz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJuiz.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnJuiz.ForeColor = System.Drawing.Color.White;
            this.btnJuiz.Location = new System.Drawing.Point(751, 6);
            this.btnJuiz.Name = "btnJuiz";
            this.btnJuiz.Size = new System.Drawing.Size(50, 25);
            this.btnJuiz.TabIndex = 0;
            this.btnJuiz.Text = "Juíz Nº 3";
            this.btnJuiz.UseVisualStyleBackColor = true;
            // 
            // btnBD
            // 
            this.btnBD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBD.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnBD.ForeColor = System.Drawing.Color.White;
            this.btnBD.Location = new System.Drawing.Point(809, 6);
            this.btnBD.Margin = new System.Windows.Forms.Padding(5);
            this.btnBD.Name = "btnBD";
            this.btnBD.Size = new System.Drawing.Size(50, 25);
            this.btnBD.TabIndex = 0;
            this.btnBD.Text = "BD";
            this.btnBD.UseVisualStyleBackColor = true;
            this.btnBD.Click += new System.EventHandler(this.btnBD_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(863, 60);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel5.Controls.Add(this.lblNivelNome, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblPenalizacao, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblMedia, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.label6, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblAtletaNome, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(863, 60);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // lblNivelNome
            // 
            this.lblNivelNome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNivelNome.Font = new System.Drawing.Font("Arial", 15F);
            this.lblNivelNome.ForeColor = System.Drawing.Color.Black;
            this.lblNivelNome.Location = new System.Drawing.Point(3, 30);
            this.lblNivelNome.Name = "lblNivelNome";
            this.lblNivelNome.Size = new System.Drawing.Size(339, 30);
            this.lblNivelNome.TabIndex = 2;
            this.lblNivelNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(339, 30);
            this.label4.TabIndex = 1;
            this.label4.Text = "Nível:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPenalizacao
            // 
            this.lblPenalizacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPenalizacao.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.lblPenalizacao.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPenalizacao.Location = new System.Drawing.Point(606, 30);
            this.lblPenalizacao.Name = "lblPenalizacao";
            this.lblPenalizacao.Size = new System.Drawing.Size(123, 30);
            this.lblPenalizacao.TabIndex = 0;
            this.lblPenalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMedia
            // 
            this.lblMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMedia.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.lblMedia.ForeColor = System.Drawing.Color.Black;
            this.lblMedia.Location = new System.Drawing.Point(735, 30);
            this.lblMedia.Name = "lblMedia";
            this.lblMedia.Size = new System.Drawing.Size(125, 30);
            this.lblMedia.TabIndex = 0;
            this.lblMedia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(735, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 30);
            this.label6.TabIndex = 0;
            this.label6.Text = "Nota:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(606, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 30);
            this.label5.TabIndex = 0;
            this.label5.Text = "Penalização:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAtletaNome
            // 
            this.lblAtletaNome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtletaNome.Font = new System.Drawing.Font("Arial", 15F);
            this.lblAtletaNome.ForeColor = System.Drawing.Color.Black;
            this.lblAtletaNome.Location = new System.Drawing.Point(348, 30);
            this.lblAtletaNome.Name = "lblAtletaNome";
            this.lblAtletaNome.Size = new System.Drawing.Size(252, 30);
            this.lblAtletaNome.TabIndex = 0;
            this.lblAtletaNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(348, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(252, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Atleta:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnJuiz);
            this.panel3.Controls.Add(this.lblLog);
            this.panel3.Controls.Add(this.btnBD);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 716);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(863, 35);
            this.panel3.TabIndex = 4;
            // 
            // lblLog
            // 
            this.lblLog.AutoSize = true;
            this.lblLog.ForeColor = System.Drawing.Color.White;
            this.lblLog.Location = new System.Drawing.Point(4, 11);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new System.Drawing.Size(0, 15);
            this.lblLog.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnFecharNota, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.tlpQOES, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblExercicioSelecionado, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblQOE6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblExercicio6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblQOE5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblExercicio5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblQOE4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblExercicio4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblQOE3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblExercicio3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblQOE2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblExercicio2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblQOE1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblExercicio1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 60);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.774896F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.64257F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.64257F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.64257F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.64257F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.64257F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.64257F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.36971F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(863, 656);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblCriteriosBonificacao);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(431, 388);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox3.Name = "groupBox3";
            this.tableLayoutPanel1.SetRowSpan(this.groupBox3, 2);
            this.groupBox3.Size = new System.Drawing.Size(431, 177);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Critérios de Bonificação";
            // 
            // lblCriteriosBonificacao
            // 
            this.lblCriteriosBonificacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCriteriosBonificacao.Font = new System.Drawing.Font("Arial", 15F);
            this.lblCriteriosBonificacao.Location = new System.Drawing.Point(3, 26);
            this.lblCriteriosBonificacao.Name = "lblCriteriosBonificacao";
            this.lblCriteriosBonificacao.Size = new System.Drawing.Size(425, 148);
            this.lblCriteriosBonificacao.TabIndex = 0;
            // 
            // btnFecharNota
            // 
            this.btnFecharNota.BackColor = System.Drawing.Color.LightGray;
            this.btnFecharNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFecharNota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFecharNota.Font = new System.Drawing.Font("Arial", 15F);
            this.btnFecharNota.ForeColor = System.Drawing.Color.Black;
            this.btnFecharNota.Location = new System.Drawing.Point(434, 569);
            this.btnFecharNota.Name = "btnFecharNota";
            this.btnFecharNota.Size = new System.Drawing.Size(425, 83);
            this.btnFecharNota.TabIndex = 0;
            this.btnFecharNota.Text = "Fechar Nota";
            this.btnFecharNota.UseVisualStyleBackColor = false;
            this.btnFecharNota.Visible = false;
            this.btnFecharNota.Click += new System.EventHandler(this.btnFecharNota_Click);
            // 
            // tlpQOES
            // 
            this.tlpQOES.ColumnCount = 5;
            this.tableLayoutPanel1.SetColumnSpan(this.tlpQOES, 2);
            this.tlpQOES.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpQOES.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpQOES.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpQOES.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpQOES.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpQOES.Controls.Add(this.btnmais2, 4, 0);
            this.tlpQOES.Controls.Add(this.btnmais1, 3, 0);
            this.tlpQOES.Controls.Add(this.btn0, 2, 0);
            this.tlpQOES.Controls.Add(this.btnmenos1, 1, 0);
            this.tlpQOES.Controls.Add(this.btnmenos2, 0, 0);
            this.tlpQOES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpQOES.Location = new System.Drawing.Point(4, 569);
            this.tlpQOES.Name = "tlpQOES";
            this.tlpQOES.RowCount = 1;
            this.tlpQOES.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQOES.Size = new System.Drawing.Size(423, 83);
            this.tlpQOES.TabIndex = 3;
            this.tlpQOES.Visible = false;
            // 
            // btnmais2
            // 
            this.btnmais2.BackColor = System.Drawing.Color.White;
            this.btnmais2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnmais2.FlatAppearance.BorderColor = System.Drawing.Color.DarkGreen;
            this.btnmais2.FlatAppearance.BorderSize = 2;
            this.btnmais2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.btnmais2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmais2.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.btnmais2.ForeColor = System.Drawing.Color.Black;
            this.btnmais2.Location = new System.Drawing.Point(339, 3);
            this.btnmais2.Name = "btnmais2";
            this.btnmais2.Size = new System.Drawing.Size(81, 77);
            this.btnmais2.TabIndex = 1;
            this.btnmais2.Text = "+2";
            this.btnmais2.UseVisualStyleBackColor = false;
            this.btnmais2.Click += new System.EventHandler(this.qoe_Click);
            // 
            // btnmais1
            // 
            this.btnmais1.BackColor = System.Drawing.Color.White;
            this.btnmais1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnmais1.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnmais1.FlatAppearance.BorderSize = 2;
            this.btnmais1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.btnmais1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmais1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.btnmais1.ForeColor = System.Drawing.Color.Black;
            this.btnmais1.Location = new System.Drawing.Point(255, 3);
            this.btnmais1.Name = "btnmais1";
            this.btnmais1.Size = new System.Drawing.Size(78, 77);
            this.btnmais1.TabIndex = 0;
            this.btnmais1.Text = "+1";
            this.btnmais1.UseVisualStyleBackColor = false;
            this.btnmais1.Click += new System.EventHandler(this.qoe_Click);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.White;
            this.btn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn0.FlatAppearance.BorderColor = System.Drawing.Color.DarkGreen;
            this.btn0.FlatAppearance.BorderSize = 2;
            this.btn0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.btn0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn0.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.btn0.ForeColor = System.Drawing.Color.Black;
            this.btn0.Location = new System.Drawing.Point(171, 3);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(78, 77);
            this.btn0.TabIndex = 0;
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = false;
            this.btn0.Click += new System.EventHandler(this.qoe_Click);
            // 
            // btnmenos1
            // 
            this.btnmenos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnmenos1.FlatAppearance.BorderColor = System.Drawing.Color.DarkOrange;
            this.btnmenos1.FlatAppearance.BorderSize = 2;
            this.btnmenos1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.btnmenos1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmenos1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.btnmenos1.ForeColor = System.Drawing.Color.Black;
            this.btnmenos1.Location = new System.Drawing.Point(87, 3);
            this.btnmenos1.Name = "btnmenos1";
            this.btnmenos1.Size = new System.Drawing.Size(78, 77);
            this.btnmenos1.TabIndex = 0;
            this.btnmenos1.Text = "-1";
            this.btnmenos1.UseVisualStyleBackColor = true;
            this.btnmenos1.Click += new System.EventHandler(this.qoe_Click);
            // 
            // btnmenos2
            // 
            this.btnmenos2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnmenos2.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.btnmenos2.FlatAppearance.BorderSize = 2;
            this.btnmenos2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.btnmenos2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmenos2.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.btnmenos2.ForeColor = System.Drawing.Color.Black;
            this.btnmenos2.Location = new System.Drawing.Point(3, 3);
            this.btnmenos2.Name = "btnmenos2";
            this.btnmenos2.Size = new System.Drawing.Size(78, 77);
            this.btnmenos2.TabIndex = 0;
            this.btnmenos2.Tag = "";
            this.btnmenos2.Text = "-2";
            this.btnmenos2.UseVisualStyleBackColor = true;
            this.btnmenos2.Click += new System.EventHandler(this.qoe_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblCriteriosExito);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(431, 210);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.tableLayoutPanel1.SetRowSpan(this.groupBox2, 2);
            this.groupBox2.Size = new System.Drawing.Size(431, 177);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Critérios de Êxito";
            // 
            // lblCriteriosExito
            // 
            this.lblCriteriosExito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCriteriosExito.Font = new System.Drawing.Font("Arial", 15F);
            this.lblCriteriosExito.Location = new System.Drawing.Point(3, 26);
            this.lblCriteriosExito.Name = "lblCriteriosExito";
            this.lblCriteriosExito.Size = new System.Drawing.Size(425, 148);
            this.lblCriteriosExito.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRegrasExecucao);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(431, 32);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.tableLayoutPanel1.SetRowSpan(this.groupBox1, 2);
            this.groupBox1.Size = new System.Drawing.Size(431, 177);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Regras de Execução";
            // 
            // lblRegrasExecucao
            // 
            this.lblRegrasExecucao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRegrasExecucao.Font = new System.Drawing.Font("Arial", 15F);
            this.lblRegrasExecucao.Location = new System.Drawing.Point(3, 26);
            this.lblRegrasExecucao.Name = "lblRegrasExecucao";
            this.lblRegrasExecucao.Size = new System.Drawing.Size(425, 148);
            this.lblRegrasExecucao.TabIndex = 0;
            // 
            // lblExercicioSelecionado
            // 
            this.lblExercicioSelecionado.BackColor = System.Drawing.Color.Gray;
            this.lblExercicioSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExercicioSelecionado.Font = new System.Drawing.Font("Arial", 15F);
            this.lblExercicioSelecionado.ForeColor = System.Drawing.Color.Black;
            this.lblExercicioSelecionado.Location = new System.Drawing.Point(431, 1);
            this.lblExercicioSelecionado.Margin = new System.Windows.Forms.Padding(0);
            this.lblExercicioSelecionado.Name = "lblExercicioSelecionado";
            this.lblExercicioSelecionado.Size = new System.Drawing.Size(431, 30);
            this.lblExercicioSelecionado.TabIndex = 0;
            this.lblExercicioSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQOE6
            // 
            this.lblQOE6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQOE6.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold);
            this.lblQOE6.ForeColor = System.Drawing.Color.Black;
            this.lblQOE6.Location = new System.Drawing.Point(348, 477);
            this.lblQOE6.Name = "lblQOE6";
            this.lblQOE6.Size = new System.Drawing.Size(79, 88);
            this.lblQOE6.TabIndex = 1;
            this.lblQOE6.Tag = "6";
            this.lblQOE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblQOE6.TextChanged += new System.EventHandler(this.qoe_lista_change);
            this.lblQOE6.Click += new System.EventHandler(this.lblQOE_Click);
            // 
            // lblExercicio6
            // 
            this.lblExercicio6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExercicio6.Enabled = false;
            this.lblExercicio6.Font = new System.Drawing.Font("Arial", 15F);
            this.lblExercicio6.ForeColor = System.Drawing.Color.Black;
            this.lblExercicio6.Location = new System.Drawing.Point(1, 477);
            this.lblExercicio6.Margin = new System.Windows.Forms.Padding(0);
            this.lblExercicio6.Name = "lblExercicio6";
            this.lblExercicio6.Size = new System.Drawing.Size(343, 88);
            this.lblExercicio6.TabIndex = 1;
            this.lblExercicio6.Tag = "6";
            this.lblExercicio6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExercicio6.Click += new System.EventHandler(this.exercicios_Click);
            // 
            // lblQOE5
            // 
            this.lblQOE5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQOE5.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold);
            this.lblQOE5.ForeColor = System.Drawing.Color.Black;
            this.lblQOE5.Location = new System.Drawing.Point(348, 388);
            this.lblQOE5.Name = "lblQOE5";
            this.lblQOE5.Size = new System.Drawing.Size(79, 88);
            this.lblQOE5.TabIndex = 1;
            this.lblQOE5.Tag = "5";
            this.lblQOE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblQOE5.TextChanged += new System.EventHandler(this.qoe_lista_change);
            this.lblQOE5.Click += new System.EventHandler(this.lblQOE_Click);
            // 
            // lblExercicio5
            // 
            this.lblExercicio5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExercicio5.Enabled = false;
            this.lblExercicio5.Font = new System.Drawing.Font("Arial", 15F);
            this.lblExercicio5.ForeColor = System.Drawing.Color.Black;
            this.lblExercicio5.Location = new System.Drawing.Point(1, 388);
            this.lblExercicio5.Margin = new System.Windows.Forms.Padding(0);
            this.lblExercicio5.Name = "lblExercicio5";
            this.lblExercicio5.Size = new System.Drawing.Size(343, 88);
            this.lblExercicio5.TabIndex = 1;
            this.lblExercicio5.Tag = "5";
            this.lblExercicio5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExercicio5.Click += new System.EventHandler(this.exercicios_Click);
            // 
            // lblQOE4
            // 
            this.lblQOE4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQOE4.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold);
            this.lblQOE4.ForeColor = System.Drawing.Color.Black;
            this.lblQOE4.Location = new System.Drawing.Point(348, 299);
            this.lblQOE4.Name = "lblQOE4";
            this.lblQOE4.Size = new System.Drawing.Size(79, 88);
            this.lblQOE4.TabIndex = 1;
            this.lblQOE4.Tag = "4";
            this.lblQOE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblQOE4.TextChanged += new System.EventHandler(this.qoe_lista_change);
            this.lblQOE4.Click += new System.EventHandler(this.lblQOE_Click);
            // 
            // lblExercicio4
            // 
            this.lblExercicio4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExercicio4.Enabled = false;
            this.lblExercicio4.Font = new System.Drawing.Font("Arial", 15F);
            this.lblExercicio4.ForeColor = System.Drawing.Color.Black;
            this.lblExercicio4.Location = new System.Drawing.Point(1, 299);
            this.lblExercicio4.Margin = new System.Windows.Forms.Padding(0);
            this.lblExercicio4.Name = "lblExercicio4";
            this.lblExercicio4.Size = new System.Drawing.Size(343, 88);
            this.lblExercicio4.TabIndex = 1;
            this.lblExercicio4.Tag = "4";
            this.lblExercicio4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExercicio4.Click += new System.EventHandler(this.exercicios_Click);
            // 
            // lblQOE3
            // 
            this.lblQOE3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQOE3.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold);
            this.lblQOE3.ForeColor = System.Drawing.Color.Black;
            this.lblQOE3.Location = new System.Drawing.Point(348, 210);
            this.lblQOE3.Name = "lblQOE3";
            this.lblQOE3.Size = new System.Drawing.Size(79, 88);
            this.lblQOE3.TabIndex = 1;
            this.lblQOE3.Tag = "3";
            this.lblQOE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblQOE3.TextChanged += new System.EventHandler(this.qoe_lista_change);
            this.lblQOE3.Click += new System.EventHandler(this.lblQOE_Click);
            // 
            // lblExercicio3
            // 
            this.lblExercicio3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExercicio3.Enabled = false;
            this.lblExercicio3.Font = new System.Drawing.Font("Arial", 15F);
            this.lblExercicio3.ForeColor = System.Drawing.Color.Black;
            this.lblExercicio3.Location = new System.Drawing.Point(1, 210);
            this.lblExercicio3.Margin = new System.Windows.Forms.Padding(0);
            this.lblExercicio3.Name = "lblExercicio3";
            this.lblExercicio3.Size = new System.Drawing.Size(343, 88);
            this.lblExercicio3.TabIndex = 1;
            this.lblExercicio3.Tag = "3";
            this.lblExercicio3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExercicio3.Click += new System.EventHandler(this.exercicios_Click);
            // 
            // lblQOE2
            // 
            this.lblQOE2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQOE2.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold);
            this.lblQOE2.ForeColor = System.Drawing.Color.Black;
            this.lblQOE2.Location = new System.Drawing.Point(348, 121);
            this.lblQOE2.Name = "lblQOE2";
            this.lblQOE2.Size = new System.Drawing.Size(79, 88);
            this.lblQOE2.TabIndex = 1;
            this.lblQOE2.Tag = "2";
            this.lblQOE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblQOE2.TextChanged += new System.EventHandler(this.qoe_lista_change);
            this.lblQOE2.Click += new System.EventHandler(this.lblQOE_Click);
            // 
            // lblExercicio2
            // 
            this.lblExercicio2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExercicio2.Enabled = false;
            this.lblExercicio2.Font = new System.Drawing.Font("Arial", 15F);
            this.lblExercicio2.ForeColor = System.Drawing.Color.Black;
            this.lblExercicio2.Location = new System.Drawing.Point(1, 121);
            this.lblExercicio2.Margin = new System.Windows.Forms.Padding(0);
            this.lblExercicio2.Name = "lblExercicio2";
            this.lblExercicio2.Size = new System.Drawing.Size(343, 88);
            this.lblExercicio2.TabIndex = 1;
            this.lblExercicio2.Tag = "2";
            this.lblExercicio2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExercicio2.Click += new System.EventHandler(this.exercicios_Click);
            // 
            // lblQOE1
            // 
            this.lblQOE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQOE1.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold);
            this.lblQOE1.ForeColor = System.Drawing.Color.Black;
            this.lblQOE1.Location = new System.Drawing.Point(348, 32);
            this.lblQOE1.Name = "lblQOE1";
            this.lblQOE1.Size = new System.Drawing.Size(79, 88);
            this.lblQOE1.TabIndex = 1;
            this.lblQOE1.Tag = "1";
            this.lblQOE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblQOE1.TextChanged += new System.EventHandler(this.qoe_lista_change);
            this.lblQOE1.Click += new System.EventHandler(this.lblQOE_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(345, 1);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 30);
            this.label3.TabIndex = 0;
            this.label3.Text = "QOE";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(1, 1);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(343, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "Exercício";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExercicio1
            // 
            this.lblExercicio1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExercicio1.Enabled = false;
            this.lblExercicio1.Font = new System.Drawing.Font("Arial", 15F);
            this.lblExercicio1.ForeColor = System.Drawing.Color.Black;
            this.lblExercicio1.Location = new System.Drawing.Point(1, 32);
            this.lblExercicio1.Margin = new System.Windows.Forms.Padding(0);
            this.lblExercicio1.Name = "lblExercicio1";
            this.lblExercicio1.Size = new System.Drawing.Size(343, 88);
            this.lblExercicio1.TabIndex = 1;
            this.lblExercicio1.Tag = "1";
            this.lblExercicio1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExercicio1.Click += new System.EventHandler(this.exercicios_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // JuizesMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(863, 751);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "JuizesMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORNEVIO Testes Juízes v1.0.0.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JuizesMain_FormClosing);
            this.Load += new System.EventHandler(this.JuizesMain_Load);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tlpQOES.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnJuiz;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblQOE6;
        private System.Windows.Forms.Label lblExercicio6;
        private System.Windows.Forms.Label lblQOE5;
        private System.Windows.Forms.Label lblExercicio5;
        private System.Windows.Forms.Label lblQOE4;
        private System.Windows.Forms.Label lblExercicio4;
        private System.Windows.Forms.Label lblQOE3;
        private System.Windows.Forms.Label lblExercicio3;
        private System.Windows.Forms.Label lblQOE2;
        private System.Windows.Forms.Label lblExercicio2;
        private System.Windows.Forms.Label lblQOE1;
        private System.Windows.Forms.Label lblExercicio1;
        private System.Windows.Forms.Label lblExercicioSelecionado;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblRegrasExecucao;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblCriteriosExito;
        private System.Windows.Forms.TableLayoutPanel tlpQOES;
        private System.Windows.Forms.Button btnmais1;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btnmenos1;
        private System.Windows.Forms.Button btnmenos2;
        private System.Windows.Forms.Button btnBD;
        private System.Windows.Forms.Label lblLog;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblPenalizacao;
        private System.Windows.Forms.Label lblMedia;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAtletaNome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFecharNota;
        private System.Windows.Forms.Label lblNivelNome;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnmais2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblCriteriosBonificacao;
    }
}
