using System.Drawing;
using System.Linq;
using Xunit;
using static QuaveRel.Tests.Janela;

namespace QuaveRel.Tests
{
    /// <summary>One test a job of ../shared/JOBS.md, through the window J1 as Main builds it.</summary>
    public class JuizesTests
    {
        [Fact]
        public void Job01_ComecaComoJuizEAbreONivelPedido()
        {
            Corre(janela =>
            {
                Assert.Equal("Juiz 1", janela.Text);
                Assert.Equal("J1", janela.Texto("btnJuiz"));
                Envia("Abre Nivel|1");
                Assert.Equal("Nível A", janela.Texto("lblNivelNome"));
                Assert.Equal(new[] { "Salto", "Pirueta", "Transição" }, new[] { "lblExercicio1", "lblExercicio2", "lblExercicio3" }.Select(janela.Texto));
            });
        }
    }
}
