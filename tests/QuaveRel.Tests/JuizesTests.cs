/*
 * Drives the judge window J1 through the admin's messages and simulated clicks, one test per
 * behaviour. Each test runs inside Corre, which reloads the seed rows and shows a fresh window on
 * the shared STA thread. Tests set up results straight in the database with Sql, send admin
 * messages with Envia, which returns only once J1 has acknowledged them, and read private controls
 * by field name. Janela's timer answers every dialog and message box and records it in Vistas;
 * Resposta picks the answer to message boxes.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static QuaveRel.Tests.Janela;

namespace QuaveRel.Tests
{
    /// <summary>One test a job of ../shared/JOBS.md, through the window J1 as Main builds it.</summary>
    public class JuizesTests
    {
        /// <summary>
        /// The seed gives level 1 the name 'Nível A' and the exercises Salto, Pirueta and
        /// Transição, in that order.
        /// </summary>
        [Fact]
        public void Job01_ComecaComoJuizEAbreONivelPedido()
        {
            Corre(janela =>
            {
                Assert.Equal("Juiz 1", janela.Text);
                Assert.Equal("J1", janela.Texto("btnJuiz"));
                Envia("Abre Nivel|1");
                Assert.Equal("Nível A", janela.Texto("lblNivelNome"));
                // Texto is an extension method that takes a field name, so Select(janela.Texto)
                // maps each label name to that label's text.
                Assert.Equal(new[] { "Salto", "Pirueta", "Transição" }, new[] { "lblExercicio1", "lblExercicio2", "lblExercicio3" }.Select(janela.Texto));
            });
        }

        [Fact]
        public void Job02_AbreOutroNivelLimpaAsLinhasEAsRegrasDoAnterior()
        {
            Corre(janela =>
            {
                Envia("Abre Nivel|1");
                Envia("Abre Nivel|2");
                Assert.Equal("Nível B", janela.Texto("lblNivelNome"));
                // Level 2 has only two seeded exercises, so rows 3 to 6 must be emptied of level
                // 1's names, and the next line checks that they are disabled.
                Assert.Equal(new[] { "Espiral", "Passos", "", "", "", "" }, Enumerable.Range(1, 6).Select(i => janela.Texto("lblExercicio" + i)));
                Assert.Equal(new[] { true, true, false, false, false, false }, Enumerable.Range(1, 6).Select(i => janela.Campo<Control>("lblExercicio" + i).Enabled));
                Assert.All(Enumerable.Range(1, 6), i => Assert.Equal("", janela.Texto("lblQOE" + i)));
                // Clica calls the protected OnClick by reflection and then pumps events, so the
                // click handler has finished when it returns.
                janela.Clica("lblExercicio1");
                // Exercise 4 is the only one with a seeded rule, and it has no success criterion,
                // so the list from level 1 must not remain.
                Assert.Equal("    - regra do nível B", janela.Texto("lblRegrasExecucao"));
                Assert.Equal("", janela.Texto("lblCriteriosExito"));
                // A failed query gives its connection back: three failed opens leave no more open.
                SemLigacoesPerdidas("rename table criteriosBonificacao to semBonificacao", "rename table semBonificacao to criteriosBonificacao", () =>
                {
                    // With the bonus table renamed, each open fails; answering No to the error and
                    // the exit question keeps the window, and Envia still requires each message to
                    // be acknowledged.
                    Resposta = DialogResult.No;
                    for (int i = 0; i < 3; i++) Envia("Abre Nivel|1");
                });
            });
        }

        [Fact]
        public void Job03_AbreAtletaDeOutroNivelComOsSeusQoesEPenalizacoes()
        {
            Corre(janela =>
            {
                // J1 gives +1 on exercise 4, while exercise 5 has only J2's -1 and a penalty of 2.
                // The window shows the penalty as 0.2, and J2's QOE must not appear in J1's
                // column.
                Sql("update resultados set resultadoJ1=1 where resultadoExercicioID=4; update resultados set resultadoJ2=-1, resultadoPenalizacao=2 where resultadoExercicioID=5");
                Envia("Abre Nivel|1");
                Envia("Abre Atleta|2");
                // Opening athlete 2 switches the window to level B, although level 1 was open.
                Assert.Equal("Nível B", janela.Texto("lblNivelNome"));
                Assert.Equal("Rui - Clube Y", janela.Texto("lblAtletaNome"));
                Assert.True(janela.Visivel("tlpQOES"));
                Assert.Equal("+1", janela.Texto("lblQOE1"));
                Assert.Equal("", janela.Texto("lblQOE2"));
                Assert.Equal("Passos (-0.2)", janela.Texto("lblExercicio2"));
                Assert.Equal("0.2", janela.Texto("lblPenalizacao"));
                // The mark stays blank while exercise 5 has no QOE from J1.
                Assert.Equal("", janela.Texto("lblMedia"));
                Envia("Abre Atleta|1");
                // Back on athlete 1, the penalty text and red colour from athlete 2 must not carry
                // over to row 2.
                Assert.Equal("Pirueta", janela.Texto("lblExercicio2"));
                Assert.Equal(Color.Black, janela.Campo<Control>("lblExercicio2").ForeColor);
            });
        }

        [Fact]
        public void Job04_SelecionaExercicioMostraRegrasECriteriosETransicaoSoDaMenosDoisEZero()
        {
            Corre(janela =>
            {
                Envia("Abre Atleta|1");
                janela.Clica("lblExercicio1");
                // The selected exercise is shown by a gray QOE cell.
                Assert.Equal(Color.Gray, janela.Campo<Control>("lblQOE1").BackColor);
                // The order in which the rules come back is not asserted, so the lines are sorted
                // before comparing.
                Assert.Equal(new[] { "    - braços abertos", "    - pernas juntas" }, janela.Texto("lblRegrasExecucao").Split('\n').OrderBy(linha => linha));
                Assert.Equal("    - aterra num pé", janela.Texto("lblCriteriosExito"));
                Assert.Equal("    - altura", janela.Texto("lblCriteriosBonificacao"));
                Assert.True(new[] { "btnmenos2", "btnmenos1", "btn0", "btnmais1", "btnmais2" }.All(janela.Visivel));
                // Clicking a QOE cell also selects its exercise and moves the gray mark to it.
                janela.Clica("lblQOE2");
                Assert.Equal(Color.White, janela.Campo<Control>("lblQOE1").BackColor);
                Assert.Equal(Color.Gray, janela.Campo<Control>("lblQOE2").BackColor);
                Assert.Equal("    - eixo vertical", janela.Texto("lblRegrasExecucao"));
                Assert.Equal("    - três voltas", janela.Texto("lblCriteriosExito"));
                janela.Clica("lblExercicio3");
                Assert.Equal("", janela.Texto("lblRegrasExecucao"));
                // Exercise 3 is the transition, and it may only be given -2 or 0.
                Assert.Equal(new[] { true, false, true, false, false }, new[] { "btnmenos2", "btnmenos1", "btn0", "btnmais1", "btnmais2" }.Select(janela.Visivel));
            });
        }

        [Fact]
        public void Job05_DaQoesGravaOsAvancaEMostraANotaNoFim()
        {
            Corre(janela =>
            {
                // The expected marks in these tests fit 5 plus the sum of J1's QOEs over 10, minus
                // the penalties over 10. Here QOEs 1, 2 and 0 with a penalty of 1 give 5 + 0.3 -
                // 0.1 = 5.2.
                Sql("update resultados set resultadoPenalizacao=1 where resultadoExercicioID=2");
                Envia("Abre Atleta|1");
                janela.Clica("lblExercicio1");
                // The button writes 1 to resultadoJ1 for athlete 1, exercise 1, and moves the
                // selection on to exercise 2.
                janela.Clica("btnmais1");
                Assert.Equal(1, Sql("select resultadoJ1 from resultados where resultadoInscricaoID=1 and resultadoExercicioID=1"));
                Assert.Equal("+1", janela.Texto("lblQOE1"));
                Assert.Equal(Color.Green, janela.Campo<Control>("lblQOE1").ForeColor);
                Assert.Equal(Color.Gray, janela.Campo<Control>("lblQOE2").BackColor);
                // Until every exercise has a QOE, neither the mark nor the close button is shown.
                Assert.Equal("", janela.Texto("lblMedia"));
                Assert.False(janela.Visivel("btnFecharNota"));
                janela.Clica("btnmais2");
                janela.Clica("btn0");
                Assert.Equal("1 2 0", Sql("select group_concat(resultadoJ1 order by resultadoExercicioID separator ' ') from resultados where resultadoInscricaoID=1"));
                Assert.Equal("5.2", janela.Texto("lblMedia"));
                Assert.True(janela.Visivel("btnFecharNota"));
                // A failed write gives its connection back: three failed QOEs leave no more open.
                SemLigacoesPerdidas("alter table resultados rename column resultadoJ1 to semJ1", "alter table resultados rename column semJ1 to resultadoJ1", () =>
                {
                    // With resultadoJ1 renamed, every write fails; each of the three failures must
                    // leave no extra connection open on the server.
                    for (int i = 0; i < 3; i++) janela.Clica("btnmenos2");
                });
            });
        }

        [Fact]
        public void Job06_PenalizacaoDoAdminBaixaANotaEVoltaAZero()
        {
            Corre(janela =>
            {
                // All QOEs at 0 with no penalty give 5.0, shown in dark green.
                Sql("update resultados set resultadoJ1=0 where resultadoInscricaoID=1");
                Envia("Abre Atleta|1");
                Assert.Equal("5.0", janela.Texto("lblMedia"));
                Assert.Equal(Color.DarkGreen, janela.Campo<Control>("lblMedia").ForeColor);
                Sql("update resultados set resultadoPenalizacao=2 where resultadoExercicioID=1");
                // No message is sent for this change, so the window has to notice it by itself;
                // Ate pumps events for up to ten seconds waiting for that.
                Assert.True(Ate(() => janela.Texto("lblExercicio1") == "Salto (-0.2)"));
                Assert.Equal(Color.DarkRed, janela.Campo<Control>("lblExercicio1").ForeColor);
                Assert.Equal("0.2", janela.Texto("lblPenalizacao"));
                // 5.0 minus a penalty of 2 tenths gives 4.8, and the mark turns dark red.
                Assert.Equal("4.8", janela.Texto("lblMedia"));
                Assert.Equal(Color.DarkRed, janela.Campo<Control>("lblMedia").ForeColor);
                Sql("update resultados set resultadoPenalizacao=0 where resultadoExercicioID=1");
                Assert.True(Ate(() => janela.Texto("lblExercicio1") == "Salto"));
                Assert.Equal(Color.Black, janela.Campo<Control>("lblExercicio1").ForeColor);
                Assert.Equal("5.0", janela.Texto("lblMedia"));
                Assert.Equal(Color.DarkGreen, janela.Campo<Control>("lblMedia").ForeColor);
            });
        }

        [Fact]
        public void Job07_FecharNotaAvisaDoMenosDoisComMaisUmEEnviaAMensagem()
        {
            Corre(janela =>
            {
                // The QOEs given are -2, +1 and 0, the combination that triggers the warning.
                Envia("Abre Atleta|1");
                janela.Clica("lblExercicio1");
                janela.Clica("btnmenos2");
                janela.Clica("btnmais1");
                janela.Clica("btn0");
                janela.Clica("btnFecharNota");
                // With Resposta at Yes, the close goes on after the warning box.
                Assert.Contains(Vistas, v => v.Contains("Atenção que tem um -2 com um +1"));
                // The window inserts its own 'Fechou Nota' row, already acknowledged by J1 and by
                // no other judge.
                Assert.Equal("1 0 0", Sql("select concat(mensagemokJ1, ' ', mensagemokJ2, ' ', mensagemokJ3) from mensagens where mensagemTexto='Fechou Nota|J1|1'"));
                Espera(1500);
                Assert.False(janela.Visivel("btnFecharNota"));
                Assert.False(janela.Visivel("tlpQOES"));
            });
        }

        [Fact]
        public void Job08_AbrirNotaReabreSoParaEsteJuiz()
        {
            Corre(janela =>
            {
                // elt picks by exercise ID: exercise 1 gets -2, exercise 2 gets 1 and exercise 3
                // gets 0, a sum of -1 and so a mark of 4.9.
                Sql("update resultados set resultadoJ1=elt(resultadoExercicioID, -2, 1, 0) where resultadoInscricaoID=1");
                Envia("Abre Nivel|1");
                Envia("Abrir Nota|J2|1");
                // The message naming J2 leaves J1 without an athlete open.
                Assert.Equal("", janela.Texto("lblAtletaNome"));
                Envia("Abrir Nota|J1|1");
                Assert.Equal("Ana - Clube X", janela.Texto("lblAtletaNome"));
                Assert.Equal("-2", janela.Texto("lblQOE1"));
                Assert.Equal("+1", janela.Texto("lblQOE2"));
                Assert.True(janela.Visivel("tlpQOES"));
                Assert.Equal("4.9", janela.Texto("lblMedia"));
                Assert.True(janela.Visivel("btnFecharNota"));
                janela.Clica("btnFecharNota");
                Assert.Contains(Vistas, v => v.Contains("Atenção que tem um -2 com um +1"));
            });
        }

        [Fact]
        public void Job09_MostraNotaAbreODialogoComANota()
        {
            Corre(janela =>
            {
                Envia("Abre Atleta|1");
                Envia("Mostra Nota");
                Espera(1000);
                // With no QOEs given yet, the show-mark message opens no dialog within a second.
                Assert.Empty(Vistas);
                Sql("update resultados set resultadoJ1=1 where resultadoInscricaoID=1");
                Envia("Abre Atleta|1");
                Envia("Mostra Nota");
                // QOEs 1, 1 and 1 give 5.3. frmMostraNota has no string fields, so its record
                // starts with the label text, followed by the button's.
                Assert.True(Ate(() => Vistas.Any(v => v.StartsWith("frmMostraNota: 5.3"))), string.Join("; ", Vistas));
            });
        }

        [Fact]
        public void Job10_MostraMensagemSoParaEsteJuiz()
        {
            Corre(janela =>
            {
                Envia("Mostra Mensagem|J2|Para o J2");
                Envia("Mostra Mensagem|J1|Olá juiz 1");
                Assert.True(Ate(() => Vistas.Count > 0));
                // The record joins the label text and then the button text, so " OK" is stripped.
                // Single proves that the message for J2 showed nothing.
                Assert.Equal("frmMensagem: Olá juiz 1", Vistas.Single().Replace(" OK", ""));
            });
        }

        [Fact]
        public void Job11_PrecedenteRenomeiaATransicao()
        {
            Corre(janela =>
            {
                Envia("Abre Atleta|1");
                Envia("Precedente|2");
                // The transition label is renamed after the preceding exercise named in the
                // message, and the next message renames it again.
                Assert.Equal("Pirueta ------- Transição", janela.Texto("lblExercicio3"));
                Envia("Precedente|1");
                Assert.Equal("Salto ------- Transição", janela.Texto("lblExercicio3"));
                janela.Clica("lblExercicio3");
                // Renaming does not change the transition's limit to -2 and 0.
                Assert.Equal(new[] { true, false, true, false, false }, new[] { "btnmenos2", "btnmenos1", "btn0", "btnmais1", "btnmais2" }.Select(janela.Visivel));
            });
        }

        [Fact]
        public void Job12_FechouNotaDeOutroJuizSoEReconhecida()
        {
            Corre(janela =>
            {
                Envia("Abre Atleta|1");
                Envia("Fechou Nota|J2|1");
                // Another judge's close is only acknowledged: J1 keeps the athlete open and shows
                // no dialog.
                Assert.Equal("Ana - Clube X", janela.Texto("lblAtletaNome"));
                Assert.True(janela.Visivel("tlpQOES"));
                Assert.Empty(Vistas);
            });
        }

        [Fact]
        public void Job13_SairPedeConfirmacaoENaoMantemAJanela()
        {
            Corre(janela =>
            {
                // Answering No to the exit question keeps the window; Corre's finally sets Yes
                // again so that the window can be closed.
                Resposta = DialogResult.No;
                janela.Close();
                Assert.Contains(Vistas, v => v.Contains("Tem a certeza que pretende sair?"));
                Assert.False(janela.IsDisposed);
                Assert.True(janela.Visible);
            });
        }

        [Fact]
        public void AbreNivelInexistenteMostraOErroEPedeParaFechar()
        {
            Corre(janela =>
            {
                Resposta = DialogResult.No;
                // Level 99 has no row: the error box comes first, then the exit question, which is
                // answered No.
                Envia("Abre Nivel|99");
                Assert.Contains("The following error has occurred", Vistas[0]);
                Assert.Contains("Tem a certeza que pretende sair?", Vistas[1]);
                Assert.True(janela.Visible);
            });
        }
        [Fact]
        public void QoeAntesDaTransicaoPassaParaElaSoComMenosDoisEZero()
        {
            Corre(janela =>
            {
                Envia("Abre Atleta|1");
                janela.Clica("lblExercicio2");
                // Giving a QOE on exercise 2 moves the selection on to the transition, which then
                // offers only -2 and 0.
                janela.Clica("btn0");
                Assert.Equal(Color.Gray, janela.Campo<Control>("lblQOE3").BackColor);
                Assert.Equal(new[] { true, false, true, false, false }, new[] { "btnmenos2", "btnmenos1", "btn0", "btnmais1", "btnmais2" }.Select(janela.Visivel));
            });
        }
    }
}
