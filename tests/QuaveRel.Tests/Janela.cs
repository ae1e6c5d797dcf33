using MySql.Data.MySqlClient;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaveRel.Tests
{
    /// <summary>
    /// Runs the judge's window J1 as Main builds it, on one long-lived STA thread; answers its
    /// message boxes and dialogs; plays the admin program's part with rows in the database.
    /// </summary>
    static class Janela
    {
        static string Env(string nome, string padrao) { return Environment.GetEnvironmentVariable(nome) ?? padrao; }
        static readonly string Host = Env("QUAVEREL_HOST", "127.0.0.1"), User = Env("QUAVEREL_USER", "juiz"),
            Pass = Env("QUAVEREL_PASS", "juiz"), Num = Env("QUAVEREL_NUM", "1");

        /// <summary>What each message box and dialog showed, as "type: texts".</summary>
        public static readonly List<string> Vistas = new List<string>();
        /// <summary>The answer given to the message boxes.</summary>
        public static DialogResult Resposta;

        const string Semente = @"
delete from niveis; delete from exercicios; delete from regrasExecucao; delete from criteriosExito;
delete from criteriosBonificacao; delete from inscricoes; delete from resultados; delete from mensagens;
insert into niveis values (1,'Nível A'),(2,'Nível B');
insert into exercicios values (1,1,1,'Salto'),(2,1,2,'Pirueta'),(3,1,3,'Transição'),(4,2,1,'Espiral'),(5,2,2,'Passos');
insert into regrasExecucao values (1,'pernas juntas'),(1,'braços abertos'),(2,'eixo vertical'),(4,'regra do nível B');
insert into criteriosExito values (1,'aterra num pé'),(2,'três voltas');
insert into criteriosBonificacao values (1,'altura');
insert into inscricoes values (1,'Ana','Clube X',1),(2,'Rui','Clube Y',2);
insert into resultados(resultadoInscricaoID,resultadoExercicioID) values (1,1),(1,2),(1,3),(2,4),(2,5);";

        static readonly BlockingCollection<Action> fila = new BlockingCollection<Action>();

        static Janela()
        {
            var sta = new Thread(() =>
            {
                var respondedor = new System.Windows.Forms.Timer { Interval = 100 };
                respondedor.Tick += (s, e) => Responde();
                respondedor.Start();
                foreach (Action acao in fila.GetConsumingEnumerable()) acao();
            });
            sta.SetApartmentState(ApartmentState.STA);
            sta.IsBackground = true;
            sta.Start();
        }

        static void Responde()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is JuizesMain || f.DialogResult != DialogResult.None) continue;
                var textos = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(c => c.FieldType == typeof(string)).Select(c => (string)c.GetValue(f))
                    .Concat(f.Controls.Cast<Control>().Select(c => c.Text));
                Vistas.Add(f.GetType().Name + ": " + string.Join(" ", textos));
                f.DialogResult = f.GetType().Name == "MessageBoxForm" ? Resposta : DialogResult.OK;
            }
        }

        /// <summary>
        /// On the STA thread: the seed data, then a new shown window J1, the test, and the window
        /// closed (answering Yes).
        /// </summary>
        public static void Corre(Action<JuizesMain> teste)
        {
            ExceptionDispatchInfo erro = null;
            var feito = new ManualResetEventSlim();
            fila.Add(() =>
            {
                JuizesMain janela = null;
                try
                {
                    Sql(Semente);
                    Vistas.Clear();
                    Resposta = DialogResult.Yes;
                    janela = new JuizesMain("J1", Host, User, Pass, Num);
                    janela.Show();
                    Espera(200);
                    teste(janela);
                }
                catch (Exception ex) { erro = ExceptionDispatchInfo.Capture(ex); }
                finally
                {
                    Resposta = DialogResult.Yes;
                    if (janela != null && !janela.IsDisposed) { janela.Close(); Espera(200); janela.Dispose(); }
                    feito.Set();
                }
            });
            Assert.True(feito.Wait(TimeSpan.FromMinutes(2)), "the test did not end");
            if (erro != null) erro.Throw();
        }

        public static object Sql(string sql, params object[] valores)
        {
            using (var conexao = new MySqlConnection("Server=" + Host + ";Database=testesfpp" + Num + ";Uid=" + User + ";Pwd=" + Pass + ";"))
            {
                conexao.Open();
                var comando = new MySqlCommand(sql, conexao);
                for (int i = 0; i < valores.Length; i++) comando.Parameters.AddWithValue("@p" + i, valores[i]);
                return comando.ExecuteScalar();
            }
        }

        /// <summary>
        /// Breaks the schema with one statement, runs the steps that then fail, checks that the user
        /// holds no more connections open on the server than before (idle ones in the pool
        /// included), and mends the schema.
        /// </summary>
        public static void SemLigacoesPerdidas(string estraga, string repoe, Action passos)
        {
            const string conexoes = "select count(*) from information_schema.processlist where user=@p0";
            // Connections dropped by an earlier step are collected first, so that their closing
            // does not hide the ones these steps drop.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Espera(300);
            object antes = Sql(conexoes, User);
            Sql(estraga);
            try
            {
                passos();
                Assert.Equal(antes, Sql(conexoes, User));
            }
            finally { Sql(repoe); }
        }

        /// <summary>
        /// The admin's part: inserts the message and pumps until J1 acknowledges it, which must set
        /// mensagemokJ1 and leave J2's and J3's at 0.
        /// </summary>
        public static void Envia(string texto)
        {
            object id = Sql("insert into mensagens(mensagemTexto) values (@p0); select last_insert_id()", texto);
            Assert.True(Ate(() => Sql("select mensagemokJ1 from mensagens where mensagemID=@p0", id).ToString() == "1"), "not acknowledged: " + texto);
            Espera(300);
            Assert.Equal("0 0", Sql("select concat(mensagemokJ2, ' ', mensagemokJ3) from mensagens where mensagemID=@p0", id));
        }

        public static void Espera(int ms)
        {
            Ate(() => false, ms / 1000.0);
        }

        public static bool Ate(Func<bool> condicao, double segundos = 10)
        {
            DateTime fim = DateTime.Now.AddSeconds(segundos);
            while (DateTime.Now < fim)
            {
                Application.DoEvents();
                if (condicao()) return true;
                Thread.Sleep(20);
            }
            return false;
        }

        public static T Campo<T>(this JuizesMain janela, string nome)
        {
            return (T)typeof(JuizesMain).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(janela);
        }

        public static string Texto(this JuizesMain janela, string nome)
        {
            return janela.Campo<Control>(nome).Text;
        }

        public static bool Visivel(this JuizesMain janela, string nome)
        {
            return janela.Campo<Control>(nome).Visible;
        }

        /// <summary>A click through the control's own Click event, as the designer wired it.</summary>
        public static void Clica(this JuizesMain janela, string nome)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(janela.Campo<Control>(nome), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
