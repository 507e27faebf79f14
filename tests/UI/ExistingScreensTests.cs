using System.Linq;
using OP.UI.Forms.SecondForm.MDIForms.GeneralOverview;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.OptionalIndicators;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.ProKontinenz;
using Xunit;

namespace OP.Tests.UI
{
    /// <summary>
    /// The screens of the first commit open as MDI children on the data MainService computed from
    /// Data/centre_2025.xml (eight cases, C008 no centre case, C001 the RPE of 2025), or for
    /// ProKontinenz from Data/tudok.xml with its survey and ProKontinenz files (P1 randomised to
    /// the intervention group).
    /// </summary>
    [Collection("ApplicationData")]
    public class ExistingScreensTests
    {
        [Fact]
        public void GeneralOverviewCountsTheCaseThatIsNoCentreCaseInTheIndicatorYear()
        {
            ScreenTestData.LoadAndCompute("centre_2025.xml", 2025);
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new GeneralOverviewForm(), "TextFirstColumnHeader", "Kein Zentrumsfall");

            // Current year, indicator year, year before, other years, not determinable, total.
            Assert.Equal(new[] { "0", "1", "0", "0", "0", "1" }, row.Skip(1).Take(6));
        }

        [Fact]
        public void OptionalIndicatorsCountTheRpeOf2025InTheDenominator()
        {
            ScreenTestData.LoadAndCompute("centre_2025.xml", 2025);
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new OptionalIndicatorsForm(), "Nr", "1 j)");

            Assert.Equal(new[] { "0", "1" }, row.Skip(3).Take(2));
        }

        [Fact]
        public void ProKontinenzCountsTheRandomisedStudyPatient()
        {
            ScreenTestData.LoadAndCompute("tudok.xml", 2020, "pco.xml", "prokontinenz.xml");
            string[] row = ScreenTestData.ShowAsMdiChildAndReadRow(new ProKontinenzForm(), "Text", "T0");

            Assert.Equal(new[] { "1", "0", "1" }, row.Skip(1));
        }
    }
}
