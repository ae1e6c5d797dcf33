/*
 * Runs a judge's scoring screen driven entirely by rows in a MySQL database. A one-second timer
 * refreshes the open entry's penalties and then takes one unread message from the mensagens table;
 * each kind of message loads a level, opens an athlete, reopens a mark, shows a dialog or moves
 * the transition marker. Loading a level fills up to six exercise rows and builds per-exercise
 * dictionaries (QOE, exercise ID, penalty, rules and criteria) keyed by exercise number as text.
 * The judge selects an exercise and presses a QOE button; the value is written to that entry's
 * resultados row and the selection moves to the next exercise. update_qoe_lista recomputes the
 * mark whenever a QOE or penalty changes, and once every exercise has a QOE the judge can close
 * the mark, which posts a message back through the same table.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuaveRel
{
    public partial class JuizesMain : Form
    {
        /// <summary>
        /// Connection settings passed in by the constructor; every database step builds a new
        /// MySQLDatabase from these four values.
        /// </summary>
        string DBHost = "";
        string DBUser = "";
        string DBPass = "";
        string DBNum = "";

        /// <summary>
        /// Poll counters shown in lblLog; they only ever increase.
        /// </summary>
        int logNumPenalizacoes = 0;
        int logNumMensagens = 0;
        /// <summary>
        /// Position of the selected exercise, "1" to "6", matching the label Tag values; null until
        /// the judge picks one.
        /// </summary>
        string exercicioSelecionado;
        /// <summary>
        /// All keyed by exercise number as text. qoes holds each exercise's QOE text, "" while
        /// unscored; the other three hold the bullet text shown in the three group boxes.
        /// </summary>
        Dictionary<string, string> regrasExecucao, criteriosExito, criteriosBonificacao, qoes;
        /// <summary>
        /// nivel is the loaded level ID; numExercicios is its exercise count, which is also how
        /// many QOEs must be filled before a mark appears.
        /// </summary>
        int nivel, numExercicios;
        /// <summary>
        /// Judge identifier, used in column names ("resultado" + name, "mensagemok" + name) and
        /// compared with the judge field of addressed messages; name[1] is also read, so it needs
        /// at least two characters.
        /// </summary>
        string name;
        /// <summary>
        /// Registration ID of the athlete being scored, taken from messages; null while none is
        /// open.
        /// </summary>
        string inscricaoID;
        /// <summary>
        /// Exercise number to exercicioID, used to find the resultados row a QOE is written to.
        /// </summary>
        Dictionary<string,string> IDsExercicios;
        /// <summary>
        /// Exercise number to penalty as digit text, "0" meaning none; each unit removes 0.1 from
        /// the mark.
        /// </summary>
        Dictionary<string, string> penalizacoes;
        /// <summary>
        /// Exercise number to the plain exercise name, used to rebuild a label whenever its penalty
        /// suffix changes.
        /// </summary>
        Dictionary<string, string> listExercicios;
        /// <summary>
        /// Position "1".."6" to the exercise label in that row.
        /// </summary>
        Dictionary<string, Label> labelExercicios;
        /// <summary>
        /// Set once this judge closes the mark; keeps btnFecharNota hidden until an athlete or mark
        /// is opened again.
        /// </summary>
        bool isclose = false;
        bool dark = false;

        /// <summary>
        /// Stores the judge identifier and connection settings; no database work happens until the
        /// form loads and the timer fires.
        /// </summary>
        public JuizesMain(string _name, string _DBhost, string _DBUser, string _DBPass, string _DBNum)
        {
            InitializeComponent();
            name = _name;
            DBHost = _DBhost;
            DBUser = _DBUser;
            DBPass = _DBPass;
            DBNum = _DBNum;
        }

        /// <summary>
        /// Turns a value into a quoted, escaped SQL literal for the hand-built WHERE clauses, e.g.
        /// abc becomes 'abc'; null yields an empty string, not NULL.
        /// </summary>
        private static string sqlValor(string valor)
        {
            return valor == null ? "" : "'" + MySqlHelper.EscapeString(valor) + "'";
        }

        /// <summary>
        /// Sets the title from the second character of name (e.g. "J3" gives "Juiz 3"), starts
        /// polling and builds the position-to-label map.
        /// </summary>
        private void JuizesMain_Load(object sender, EventArgs e)
        {
            this.Text = "Juiz " + name[1];
            // The designer sets the interval to 1000 ms, so polling starts before any level
            // exists; verificaPenalizacao returns early while inscricaoID is null.
            timer1.Enabled = true;
            btnJuiz.Text = name.ToUpper();

            btnJuiz.FlatAppearance.BorderColor = Color.Green;

            btnBD.FlatAppearance.BorderColor = Color.Green;
            // Empty until a level loads, when escolher_nivel replaces it with one "0" entry per
            // exercise.
            penalizacoes = new Dictionary<string, string>();

            labelExercicios = new Dictionary<string, Label>();
            labelExercicios.Add("1", lblExercicio1);
            labelExercicios.Add("2", lblExercicio2);
            labelExercicios.Add("3", lblExercicio3);
            labelExercicios.Add("4", lblExercicio4);
            labelExercicios.Add("5", lblExercicio5);
            labelExercicios.Add("6", lblExercicio6);
        }

        /// <summary>
        /// Loads a level in four independent steps: the exercise list plus a reset of the entry
        /// state, then execution rules, success criteria and bonus criteria. A failing step shows
        /// the error and calls Close, which goes through the exit confirmation in
        /// JuizesMain_FormClosing; if the judge declines, the next step still runs.
        /// </summary>
        private void escolher_nivel(int nivelID)
        {
            nivel = nivelID;
            // get nivelID name from table niveis and update labels with names

            try
            {
                MySQLDatabase db = new MySQLDatabase(DBHost, DBUser, DBPass, DBNum);
                // Ordered by exercicioNumero so that row i lands in label i+1.
                string query = "select * from exercicios where exercicioNivelID=" + nivel + " order by exercicioNumero";
                DataTable dt = db.GetDataTable(query);

                // Only the first six rows reach the labels; the dictionaries below take every row.
                numExercicios = dt.Rows.Count;

                // reset all labels
                lblExercicio1.Text = "";
                lblExercicio2.Text = "";
                lblExercicio3.Text = "";
                lblExercicio4.Text = "";
                lblExercicio5.Text = "";
                lblExercicio6.Text = "";

                lblQOE1.Text = "";
                lblQOE2.Text = "";
                lblQOE3.Text = "";
                lblQOE4.Text = "";
                lblQOE5.Text = "";
                lblQOE6.Text = "";

                lblExercicio1.Enabled = false;
                lblExercicio2.Enabled = false;
                lblExercicio3.Enabled = false;
                lblExercicio4.Enabled = false;
                lblExercicio5.Enabled = false;
                lblExercicio6.Enabled = false;

                // Clears the dark red penalty colour left over from the previous level.
                foreach (Label lbl in labelExercicios.Values) lbl.ForeColor = Color.Black;

                // Rows past the level's exercise count stay empty and disabled, so they raise no
                // Click; e.g. 4 exercises leave rows 5 and 6 unused.
                if (numExercicios >= 1)
                {
                    lblExercicio1.Text = dt.Rows[0]["exercicioNome"].ToString();
                    lblExercicio1.Enabled = true;
                }
                if (numExercicios >= 2)
                {
                    lblExercicio2.Text = dt.Rows[1]["exercicioNome"].ToString();
                    lblExercicio2.Enabled = true;
                }
                if (numExercicios >= 3)
                {
                    lblExercicio3.Text = dt.Rows[2]["exercicioNome"].ToString();
                    lblExercicio3.Enabled = true;
                }
                if (numExercicios >= 4)
                {
                    lblExercicio4.Text = dt.Rows[3]["exercicioNome"].ToString();
                    lblExercicio4.Enabled = true;
                }
                if (numExercicios >= 5)
                {
                    lblExercicio5.Text = dt.Rows[4]["exercicioNome"].ToString();
                    lblExercicio5.Enabled = true;
                }
                if (numExercicios >= 6)
                {
                    lblExercicio6.Text = dt.Rows[5]["exercicioNome"].ToString();
                    lblExercicio6.Enabled = true;
                }

                // Clears the open athlete, so a caller that loads a level while opening an athlete
                // must set inscricaoID again afterwards.
                inscricaoID = null;

                // Snapshot of the base names, taken before any penalty suffix is added.
                listExercicios = new Dictionary<string, string>();
                listExercicios.Add("1", lblExercicio1.Text);
                listExercicios.Add("2", lblExercicio2.Text);
                listExercicios.Add("3", lblExercicio3.Text);
                listExercicios.Add("4", lblExercicio4.Text);
                listExercicios.Add("5", lblExercicio5.Text);
                listExercicios.Add("6", lblExercicio6.Text);

                qoes = new Dictionary<string, string>();
                IDsExercicios = new Dictionary<string, string>();
                penalizacoes = new Dictionary<string, string>();

                // These three are keyed by exercicioNumero while the labels are keyed by position;
                // the two agree when the level's exercises are numbered 1 to n.
                foreach (DataRow row in dt.Rows)
                {
                    qoes[row["exercicioNumero"].ToString()] = "";
                    IDsExercicios[row["exercicioNumero"].ToString()] = row["exercicioID"].ToString();
                    penalizacoes[row["exercicioNumero"].ToString()] = "0";
                }

                lblMedia.Text = "";
                lblPenalizacao.Text = "";
                lblAtletaNome.Text = "";
                // Throws, and is handled below, if the level ID has no row in niveis.
                lblNivelNome.Text = db.GetDataTable("select nivelNome from niveis where nivelID=" + nivel).Rows[0][0].ToString();

                // The QOE buttons and close button stay hidden until limpaInfo opens an athlete.
                tlpQOES.Visible = false;
                btnFecharNota.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following error has occurred:\n\n" + ex.Message + "\n\n");
                Close();
            }

            try
            {
                MySQLDatabase db = new MySQLDatabase(DBHost, DBUser, DBPass, DBNum);
                string query = "select * from regrasExecucao inner join exercicios on exercicioID=regrasExecucaoExercicioID where exercicioNivelID=" + nivel + " order by exercicioNumero";
                DataTable dtRegras = db.GetDataTable(query);
                // Rows for the same exercise are joined into one bullet list: texts A then B for
                // exercise "2" give "    - A\n    - B".
                regrasExecucao = new Dictionary<string, string>();
                foreach (DataRow row in dtRegras.Rows)
                {
                    if (!regrasExecucao.ContainsKey(row["exercicioNumero"].ToString()))
                        regrasExecucao[row["exercicioNumero"].ToString()] = "    - " + row["regrasExecucaoTexto"].ToString();
                    else
                        regrasExecucao[row["exercicioNumero"].ToString()] += "\n    - " + row["regrasExecucaoTexto"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following error has occurred:\n\n" + ex.Message + "\n\n");
                Close();
            }

            try
            {
                MySQLDatabase db = new MySQLDatabase(DBHost, DBUser, DBPass, DBNum);
                string query = "select * from criteriosExito inner join exercicios on exercicioID=criteriosExitoExercicioID where exercicioNivelID="+nivel + " order by exercicioNumero";
                DataTable dtCriterios = db.GetDataTable(query);
                // Same grouping as regrasExecucao, for the success criteria panel.
                criteriosExito = new Dictionary<string, string>();
                foreach (DataRow row in dtCriterios.Rows)
                {
                    if (!criteriosExito.ContainsKey(row["exercicioNumero"].ToString()))
                        criteriosExito[row["exercicioNumero"].ToString()] = "    - " + row["criteriosExitoTexto"].ToString();
                    else
                        criteriosExito[row["exercicioNumero"].ToString()] += "\n    - " + row["criteriosExitoTexto"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following error has occurred:\n\n" + ex.Message + "\n\n");
                Close();
            }

            try
            {
                MySQLDatabase db = new MySQLDatabase(DBHost, DBUser, DBPass, DBNum);
                string query = "select * from criteriosBonificacao inner join exercicios on exercicioID=criteriosBonificacaoExercicioID where exercicioNivelID="+nivel + " order by exercicioNumero";
                DataTable dtCriterios = db.GetDataTable(query);
                // Same grouping again, for the bonus criteria panel.
                criteriosBonificacao = new Dictionary<string, string>();
                foreach (DataRow row in dtCriterios.Rows)
                {
                    if (!criteriosBonificacao.ContainsKey(row["exercicioNumero"].ToString()))
                        criteriosBonificacao[row["exercicioNumero"].ToString()] = "    - " + row["criteriosBonificacaoTexto"].ToString();
                    else
                        criteriosBonificacao[row["exercicioNumero"].ToString()] += "\n    - " + row["criteriosBonificacaoTexto"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following error has occurred:\n\n" + ex.Message + "\n\n");
                Close();
            }
        }

        /// <summary>
        /// Shows the selected exercise. exercicioSelecionado must already be set; the parameter is
        /// only that row's label text, used to detect a transition row.
        /// </summary>
        private void mudaexercicio(string exercicio)
        {
            try
            {
                limpa_click_exercicios();
                // Greys the QOE cell of the selected row; a null selection matches no case and
                // leaves every cell white.
                switch (exercicioSelecionado)
                {
                    case "1":
                        lblQOE1.BackColor = Color.Gray;
                        break;
                    case "2":
                        lblQOE2.BackColor = Color.Gray;
                        break;
                    case "3":
                        lblQOE3.BackColor = Color.Gray;
                        break;
                    case "4":
                        lblQOE4.BackColor = Color.Gray;
                        break;
                    case "5":
                        lblQOE5.BackColor = Color.Gray;
                        break;
                    case "6":
                        lblQOE6.BackColor = Color.Gray;
                        break;
                }
            }
            catch (Exception ex) { }

            try
            {
                // An exercise with no rows in a table has no key, so the indexer throws and the
                // panel is emptied.
                lblCriteriosExito.Text = criteriosExito[exercicioSelecionado];
            }
            catch(Exception ex) { lblCriteriosExito.Text = ""; }
            try
            {
                lblCriteriosBonificacao.Text = criteriosBonificacao[exercicioSelecionado];
            }
            catch (Exception ex) { lblCriteriosBonificacao.Text = ""; }
            try
            {
                lblRegrasExecucao.Text = regrasExecucao[exercicioSelecionado];
            }
            catch (Exception ex) { lblRegrasExecucao.Text = ""; }

            // On a transition row only -2 and 0 remain visible; on any other row all five buttons
            // show again.
            if (exercicio.Contains("Transição"))
            {
                btnmenos1.Visible = false;
                btnmais1.Visible = false;
                btnmais2.Visible = false;
            }
            else
            {
                btnmenos1.Visible = true;
                btnmais1.Visible = true;
                btnmais2.Visible = true;
            }
        }


        /// <summary>
        /// The row label's Tag gives the position "1".."6"; exceptions, e.g. before a level is
        /// loaded, are ignored.
        /// </summary>
        private void exercicios_Click(object sender, EventArgs e)
        {
             try
            {
                exercicioSelecionado = (sender as Label).Tag.ToString();
                mudaexercicio((sender as Label).Text);
            }
            catch(Exception ex) { }
        }
        /// <summary>
        /// Removes the highlight from all six QOE cells.
        /// </summary>
        private void limpa_click_exercicios()
        {
            lblQOE1.BackColor = Color.White;
            lblQOE2.BackColor = Color.White;
            lblQOE3.BackColor = Color.White;
            lblQOE4.BackColor = Color.White;
            lblQOE5.BackColor = Color.White;
            lblQOE6.BackColor = Color.White;
        }

        /// <summary>
        /// Records the pressed button's text ("-2" to "+2") as the selected exercise's QOE, writes
        /// it to this judge's column in the resultados row, then advances. A database error is
        /// shown but the local value stays set; with no exercise selected or no level loaded, the
        /// outer catch drops the press.
        /// </summary>
        private void qoe_Click(object sender, EventArgs e)
        {
            try
            {
                qoes[exercicioSelecionado] = (sender as Button).Text;
                try {
                    MySQLDatabase db = new MySQLDatabase(DBHost, DBUser, DBPass, DBNum);
                    db.Update("resultados",
                        new Dictionary<string, string>() { { "resultado" + name, (sender as Button).Text } },
                        "resultadoInscricaoID=" + sqlValor(inscricaoID) + " and resultadoExercicioID=" + sqlValor(IDsExercicios[exercicioSelecionado]));
                    lblLog.Text = "QOE do Elemento (" + exercicioSelecionado + ") atualizado para (" + (sender as Button).Text + ")";
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            catch(Exception ex) { }
            // Runs even if storing failed, refreshing the cells and the mark.
            update_qoe_lista();

            try
            {
                // Stops on the last exercise: with 5 exercises, "3" advances to "4", but "5"
                // stays.
                if (numExercicios <= Convert.ToInt32(exercicioSelecionado)) return;
                exercicioSelecionado = (Convert.ToInt32(exercicioSelecionado) + 1).ToString();

                // Passes the next row's label text so that transition rows hide buttons again.
                mudaexercicio(labelExercicios[exercicioSelecionado].Text);

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Copies the QOEs into the six cells, then updates the mark and the close button. "1" is
        /// shown as "+1" because a value read back from the database may come without its sign.
        /// </summary>
        private void update_qoe_lista()
        {
            if (qoes.ContainsKey("1")) lblQOE1.Text = qoes["1"] == "1" ? "+1" : qoes["1"];
            if (qoes.ContainsKey("2")) lblQOE2.Text = qoes["2"] == "1" ? "+1" : qoes["2"];
            if (qoes.ContainsKey("3")) lblQOE3.Text = qoes["3"] == "1" ? "+1" : qoes["3"];
            if (qoes.ContainsKey("4")) lblQOE4.Text = qoes["4"] == "1" ? "+1" : qoes["4"];
            if (qoes.ContainsKey("5")) lblQOE5.Text = qoes["5"] == "1" ? "+1" : qoes["5"];
            if (qoes.ContainsKey("6")) lblQOE6.Text = qoes["6"] == "1" ? "+1" : qoes["6"];

            // calcula e atualiza o resultado final
            int numQoes = 0; int somaQoes = 0;
            // Convert.ToInt32 accepts a leading '+', so "+2" counts as 2.
            foreach (string q in qoes.Values)
            {
                if (q != "")
                {
                    numQoes++;
                    somaQoes += Convert.ToInt32(q);
                }
            }
            // The mark appears only when every exercise has a QOE: 5.0 + sum/10 − total
            // penalty/10, rounded to one decimal. Example: QOEs +1, 0, -1, +2, +1 sum to 3 and
            // penalties "2" and "0" total 2, giving 5.0 + 0.3 − 0.2 = 5.1.
            if (numQoes == numExercicios)
            {
                if (Math.Round((Convert.ToDecimal(5.0 + ((double)somaQoes / 10)) - penalizacoes.Values.Sum(x => Convert.ToDecimal(x)) / 10), 1) == 5) lblMedia.Text = "5.0";
                else lblMedia.Text = Math.Round((Convert.ToDecimal(5.0 + ((double)somaQoes / 10)) - penalizacoes.Values.Sum(x => Convert.ToDecimal(x)) / 10), 1).ToString("0.0");
            }
            // Colour is set on every call, even while the label is still empty: dark green at 5.0
            // or above, dark red below.
            if (Math.Round((Convert.ToDecimal(5.0 + ((double)somaQoes / 10)) - penalizacoes.Values.Sum(x => Convert.ToDecimal(x)) / 10), 1) >= 5)
                lblMedia.ForeColor = Color.DarkGreen;
            else lblMedia.ForeColor = Color.DarkRed;

            // Close is offered only when no QOE is blank and this judge has not closed yet.
            bool toggle = true;
            foreach(string q in qoes.Values)
            {
                if (q == "") toggle = false;
            }
            if (isclose) toggle = false;
            btnFecharNota.Visible = toggle;
        }

        /// <summary>
        /// Loads this judge's saved QOEs for the open entry, limited to the current level's
        /// exercises. A NULL column becomes "" through ToString, so unscored exercises stay blank.
        /// Errors close the form as in escolher_nivel.
        /// </summary>
        private void popula_qoes()
        {
            // Popula os qoes com os valores da BD
            try
            {
                MySQLDatabase db = new MySQLDatabase(DBHost, DBUser, DBPass, DBNum);
                // Reads column "resultadoJ" + name[1] while qoe_Click writes "resultado" + name;
                // the two name the same column when name is "J" followed by one character.
                DataTable dt = db.GetDataTable("select * from resultados inner join exercicios on exercicioID=resultadoExercicioID where exercicioNivelID=" + nivel + " and resultadoInscricaoID=" + sqlValor(inscricaoID) + " order by exercicioNumero");
                foreach (DataRow row in dt.Rows)
                {
                    if (qoes.ContainsKey(row["exercicioNumero"].ToString()))
                        qoes[row["exercicioNumero"].ToString()] = row["resultadoJ" + name[1]].ToString();
                }
                lblLog.Text = "Leitura dos QOES da BD";
                update_qoe_lista();
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following error has occurred:\n\n" + ex.Message + "\n\n");
                Close();
            }
        }

        /// <summary>
        /// Colours a QOE cell to match the border of the button with that value; any other text,
        /// such as "+2" or empty, keeps the current colour.
        /// </summary>
        private void qoe_lista_change(object sender, EventArgs e)
        {
            if ((sender as Label).Text == "-2") (sender as Label).ForeColor = Color.DarkRed;
            if ((sender as Label).Text == "-1") (sender as Label).ForeColor = Color.DarkOrange;
            if ((sender as Label).Text == "0") (sender as Label).ForeColor = Color.DarkGreen;
            if ((sender as Label).Text == "+1" || (sender as Label).Text == "1") (sender as Label).ForeColor = Color.Green;
        }

        private void btnBD_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pulls each exercise's penalty for the open entry over the given connection, updates the
        /// ones that changed, then recomputes the total and the mark. The counter is bumped before
        /// the null check, so the log keeps counting while no athlete is open.
        /// </summary>
        private void verificaPenalizacao(MySQLDatabase db)
        {
            string query = "select exercicioNumero, resultadoPenalizacao from resultados inner join exercicios on exercicioID=resultadoExercicioID where resultadoInscricaoID=" + sqlValor(inscricaoID);
            lblLog.Text = "Ver Penalizações - " + logNumPenalizacoes++;
            if (inscricaoID == null) return;
            foreach (DataRow row in db.GetDataTable(query).Rows)
            {
                // Unchanged values are skipped so labels are rewritten only on change; row[0] must
                // be a key of penalizacoes, labelExercicios and listExercicios.
                if (penalizacoes[row[0].ToString()] == row[1].ToString()) continue;
                penalizacoes[row[0].ToString()] = row[1].ToString();
                // Rebuilt from the base name so suffixes never stack: penalty "2" on an exercise
                // named X gives "X (-0.2)" in dark red, and "0" restores the plain name in black.
                // This also replaces any transition suffix written by Precedente.
                labelExercicios[row[0].ToString()].Text = listExercicios[row[0].ToString()] + (row[1].ToString() == "0" ? "" : " (-0." + row[1].ToString() + ")");
                labelExercicios[row[0].ToString()].ForeColor = row[1].ToString() == "0" ? Color.Black : Color.DarkRed;
            }
            // Penalty total in points, e.g. "2" and "3" give 0.5.
            lblPenalizacao.Text = (penalizacoes.Values.Sum(x => Convert.ToDouble(x)) / 10).ToString();
            update_qoe_lista();
        }

        /// <summary>
        /// Runs every second: refreshes penalties first, then handles at most one message not yet
        /// acknowledged by this judge, so a queue drains one per tick. Each handled kind sets
        /// mensagemok + name to 1 for its row, which is what lets the next query reach another
        /// message.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            MySQLDatabase db = new MySQLDatabase(DBHost, DBUser, DBPass, DBNum);
            verificaPenalizacao(db);

            string query = "select * from mensagens where mensagemok" + name + "!=1 limit 1";
            lblLog.Text = "Ver Mensagens - " + logNumMensagens++;
            DataTable dt = db.GetDataTable(query);
            if (dt.Rows.Count == 0) return;
            string id = dt.Rows[0]["mensagemID"].ToString();
            string txt = dt.Rows[0]["mensagemtexto"].ToString();
            lblLog.Text = "Mensagem Recebida: " + txt;

            // "Abre Nivel|<levelID>" loads that level, which also clears any open athlete.
            if (txt.StartsWith("Abre Nivel|"))
            {
                // Caso ocorra a mensagem para abrir novo nivel
                nivel = Convert.ToInt32(txt.Split('|')[1]);
                escolher_nivel(nivel);
                lblLog.Text = "Nível Aberto: " + nivel;
                db.Update("mensagens", new Dictionary<string, string>() { { "mensagemok" + name, "1" } }, "mensagemID=" + sqlValor(id));
            }
            else if (txt.StartsWith("Abre Atleta|"))
            {
                // Caso ocorra a mensagem para abrir novo atleta
                inscricaoID = txt.Split('|')[1];

                // The entry's own level decides whether the level has to be reloaded before
                // scoring.
                int tempNivelID = Convert.ToInt32(db.GetDataTable("select inscricaoNivelID from inscricoes where inscricaoID=" + sqlValor(inscricaoID)).Rows[0][0].ToString());
                if (tempNivelID != nivel)
                {
                    nivel = tempNivelID;
                    escolher_nivel(nivel);
                    lblLog.Text = "Nível Aberto: " + nivel;
                }
                // Lets the close button appear again for the new athlete.
                isclose = false;

                // Assigned again because escolher_nivel above clears inscricaoID.
                inscricaoID = txt.Split('|')[1];
                lblAtletaNome.Text = db.GetDataTable("select concat(inscricaoAtletaNome, ' - ', inscricaoAtletaClube) from inscricoes where inscricaoID=" + sqlValor(inscricaoID)).Rows[0][0].ToString();
                lblLog.Text = "Atleta Aberto: " + lblAtletaNome.Text;
                // Order matters: limpaInfo blanks the QOEs and shows the buttons,
                // verificaPenalizacao loads this entry's penalties, and popula_qoes fills the
                // saved QOEs and recomputes the mark with those penalties.
                limpaInfo();
                verificaPenalizacao(db);
                popula_qoes();
                db.Update("mensagens", new Dictionary<string, string>() { { "mensagemok" + name, "1" } }, "mensagemID=" + sqlValor(id));
            }
            else if (txt.StartsWith("Abrir Nota|"))
            {
                // Caso ocorra a mensagem para abrir nota do atleta
                if (txt.Split('|')[1] == name)
                {
                    // "Abrir Nota|<judge>|<registration>" reopens the mark only for the named
                    // judge, on whatever level is currently loaded.
                    inscricaoID = txt.Split('|')[2];
                    lblAtletaNome.Text = db.GetDataTable("select concat(inscricaoAtletaNome, ' - ', inscricaoAtletaClube) from inscricoes where inscricaoID=" + sqlValor(inscricaoID)).Rows[0][0].ToString();
                    isclose = false;
                    limpaInfo();
                    popula_qoes();
                    lblLog.Text = "Nota Aberta: " + lblAtletaNome.Text;
                }
                // Every judge acknowledges it, whether addressed or not.
                db.Update("mensagens", new Dictionary<string, string>() { { "mensagemok" + name, "1" } }, "mensagemID=" + sqlValor(id));
            }
            else if (txt.StartsWith("Fechou Nota|"))
            {
                // Caso ocorra a mensagem para fechar nota do atleta devido ao ADMOPP
                db.Update("mensagens", new Dictionary<string, string>() { { "mensagemok" + name, "1" } }, "mensagemID=" + sqlValor(id));
            }
            else if (txt.StartsWith("Mostra Nota"))
            {
                // Acknowledged before the modal dialog opens, so the message is already marked
                // read while the dialog waits.
                db.Update("mensagens", new Dictionary<string, string>() { { "mensagemok" + name, "1" } }, "mensagemID=" + sqlValor(id));
                // Expects the mark in "d.d" form: "5.3" passes "5" and "3"; no dialog while the
                // mark is not complete and its label is empty.
                if (lblMedia.Text != "") new frmMostraNota(lblMedia.Text[0].ToString(), lblMedia.Text[2].ToString()).ShowDialog();
            }
            else if (txt.StartsWith("Mostra Mensagem|"))
            {
                // "Mostra Mensagem|<judge>|<text>" is shown only to the named judge but
                // acknowledged by all.
                db.Update("mensagens", new Dictionary<string, string>() { { "mensagemok" + name, "1" } }, "mensagemID=" + sqlValor(id));
                if (txt.Split('|')[1] == name) new frmMensagem(txt.Split('|')[2]).ShowDialog();
            }
            else if (txt.StartsWith("Precedente|"))
            {
                db.Update("mensagens", new Dictionary<string, string>() { { "mensagemok" + name, "1" } }, "mensagemID=" + sqlValor(id));
                // "Precedente|<position>" moves the transition marker. First the highest-numbered
                // row containing "Transição" is reset to plain "Transição"; then the named row's
                // text plus " ------- Transição" is written over the highest row starting with
                // "Transição". Example: row 2 "X", row 4 "Transição", "Precedente|2" makes row 4
                // show "X ------- Transição".
                string exercicioNum = txt.Split('|')[1];
                // Remove "Transição" from previous exercise
                if (lblExercicio6.Text.Contains("Transição")) lblExercicio6.Text = "Transição";
                else if (lblExercicio5.Text.Contains("Transição")) lblExercicio5.Text = "Transição";
                else if (lblExercicio4.Text.Contains("Transição")) lblExercicio4.Text = "Transição";
                else if (lblExercicio3.Text.Contains("Transição")) lblExercicio3.Text = "Transição";
                else if (lblExercicio2.Text.Contains("Transição")) lblExercicio2.Text = "Transição";
                else if (lblExercicio1.Text.Contains("Transição")) lblExercicio1.Text = "Transição";

                // Stays empty for a position outside "1".."6", leaving the transition row as "
                // ------- Transição".
                string ex_atual = "";

                switch (exercicioNum)
                {
                    case "1":
                        ex_atual = lblExercicio1.Text;
                        break;
                    case "2":
                        ex_atual = lblExercicio2.Text;
                        break;
                    case "3":
                        ex_atual = lblExercicio3.Text;
                        break;
                    case "4":
                        ex_atual = lblExercicio4.Text;
                        break;
                    case "5":
                        ex_atual = lblExercicio5.Text;
                        break;
                    case "6":
                        ex_atual = lblExercicio6.Text;
                        break;
                    default: break;
                }
                // Add "Transição to current exercise
                if (lblExercicio6.Text.StartsWith("Transição")) lblExercicio6.Text = ex_atual + " ------- Transição";
                else if (lblExercicio5.Text.StartsWith("Transição")) lblExercicio5.Text = ex_atual + " ------- Transição";
                else if (lblExercicio4.Text.StartsWith("Transição")) lblExercicio4.Text = ex_atual + " ------- Transição";
                else if (lblExercicio3.Text.StartsWith("Transição")) lblExercicio3.Text = ex_atual + " ------- Transição";
                else if (lblExercicio2.Text.StartsWith("Transição")) lblExercicio2.Text = ex_atual + " ------- Transição";
                else if (lblExercicio1.Text.StartsWith("Transição")) lblExercicio1.Text = ex_atual + " ------- Transição";

            }
        }

        /// <summary>
        /// Starts scoring a new entry: blanks every QOE, shows the QOE buttons, hides the close
        /// button and returns the transition row to plain "Transição".
        /// </summary>
        private void limpaInfo()
        {
            // Iterates over a copy of the keys so values can be overwritten inside the loop.
            foreach (string q in qoes.Keys.ToList())
                qoes[q] = "";
            update_qoe_lista();
            lblMedia.Text = "";
            lblPenalizacao.Text = "";
            btnFecharNota.Visible = false;
            tlpQOES.Visible = true;

            // Remove "Transição" from previous exercise
            if (lblExercicio6.Text.Contains("Transição")) lblExercicio6.Text = "Transição";
            else if (lblExercicio5.Text.Contains("Transição")) lblExercicio5.Text = "Transição";
            else if (lblExercicio4.Text.Contains("Transição")) lblExercicio4.Text = "Transição";
            else if (lblExercicio3.Text.Contains("Transição")) lblExercicio3.Text = "Transição";
            else if (lblExercicio2.Text.Contains("Transição")) lblExercicio2.Text = "Transição";
            else if (lblExercicio1.Text.Contains("Transição")) lblExercicio1.Text = "Transição";

        }

        /// <summary>
        /// Every close, including the Close calls after database errors, asks for confirmation;
        /// answering No cancels it.
        /// </summary>
        private void JuizesMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Tem a certeza que pretende sair?", "Sair", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // If the no button was pressed ...
            e.Cancel = dialogResult == DialogResult.No;
        }

        /// <summary>
        /// Selects an exercise from its QOE cell, highlights the cell and shows its rules and
        /// success criteria. Unlike mudaexercicio, it leaves the bonus criteria panel and the set
        /// of visible QOE buttons as they were.
        /// </summary>
        private void lblQOE_Click(object sender, EventArgs e)
        {
              try
            {
                exercicioSelecionado = (sender as Label).Tag.ToString();
                limpa_click_exercicios();
                (sender as Label).BackColor = Color.Gray;
                lblRegrasExecucao.Text = regrasExecucao.ContainsKey(exercicioSelecionado) ? regrasExecucao[exercicioSelecionado] : "";
                lblCriteriosExito.Text = criteriosExito.ContainsKey(exercicioSelecionado) ? criteriosExito[exercicioSelecionado] : "";
            }
            catch (Exception ex) { }
        }

        private void btn_theme_Click(object sender, EventArgs e)
        {
            change_theme();
        }

        /// <summary>
        /// Locks this judge's mark: hides the buttons, warns without stopping when a +1 and a -2
        /// are both present, and posts "Fechou Nota|&lt;judge&gt;|&lt;registration&gt;".
        /// </summary>
        private void btnFecharNota_Click(object sender, EventArgs e)
        {
            tlpQOES.Visible = false;
            btnFecharNota.Visible = false;
            //send message to ADMOPP as 'Fechou Nota|[j#]|id'
            bool menosdois = false; bool maisum = false;

            foreach(string q in qoes.Values)
            {
                // Only +1 counts here, stored as "+1" or read back as "1"; +2 does not.
                if (q == "+1" || q == "1") maisum = true;
                if (q == "-2") menosdois = true;
            }

            if (maisum && menosdois)
            {
                MessageBox.Show("Atenção que tem um -2 com um +1");
            }
            try
            {
                MySQLDatabase db = new MySQLDatabase(DBHost, DBUser, DBPass, DBNum);
                // This judge's acknowledgement column is pre-set to 1, so its own poll never picks
                // the message up.
                db.Insert("Mensagens", new Dictionary<string, string> {
                    { "mensagemTexto", "Fechou Nota|"+name+"|"+inscricaoID },
                    { "mensagemok" + name, "1" } });
                lblLog.Text = "Fechou Nota ("+inscricaoID+")";
                // Set only after the insert succeeds; on failure the QOE buttons stay hidden, but
                // the next update_qoe_lista can show the close button again.
                isclose = true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same "d.d" reading as the Mostra Nota message, run on demand.
        /// </summary>
        private void btnMostrar_Click(object sender, EventArgs e)
        {
            if (lblMedia.Text != "") new frmMostraNota(lblMedia.Text[0].ToString(), lblMedia.Text[2].ToString()).ShowDialog();
        }

        void change_theme()
        {
        }
        //----------------------------------------------------------
        // FIM DE FUNÇOES
        //----------------------------------------------------------
    }
    //-----------------------------------------------------------------
    // END OF CLASS
    //-----------------------------------------------------------------
}
