using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using OP.CustomResources.ResourceFiles.KeyData;
using OP.CustomResources.ResourceFiles.PCOIndicators;
using OP.CustomResources.ResourceFiles.Validations;
using Xunit;

namespace OP.Tests.Resources
{
    /// <summary>
    /// The texts of screens, validation messages and data field names come from resources that
    /// the build embeds; their classes read them at run time.
    /// </summary>
    public class ResourceFilesTests
    {
        [Fact]
        public void EveryResourceTextIsFoundNotEmptyAndDistinct()
        {
            var assembly = typeof(ErrorMessages).Assembly;
            var classes = assembly.GetTypes()
                .Where(t => t.Namespace != null && t.Namespace.StartsWith("OP.CustomResources.ResourceFiles"))
                .ToList();
            Assert.Equal(21, classes.Count);
            foreach (var type in classes)
            {
                // A key missing from the .resx or an embedded name that differs gives null here.
                var texts = type.GetProperties(BindingFlags.Public | BindingFlags.Static)
                    .Where(p => p.PropertyType == typeof(string))
                    .Select(p => (string)p.GetValue(null))
                    .ToList();
                Assert.All(texts, text => Assert.False(string.IsNullOrWhiteSpace(text), type.Name));
                // Several texts are dictionary keys or compared with displayed captions.
                Assert.Equal(texts.Count, texts.Distinct().Count());
            }

            // DataQualityComputations tells key figures and PCO indicators apart by their numbers.
            Assert.NotEqual(ResourceKeyData.KN_4, ResourcePCOIndicators.KN_4_1);
            Assert.DoesNotContain(ResourcePCOIndicators.KN_1, new[] { ResourceKeyData.KN_1a, ResourceKeyData.KN_1b1, ResourceKeyData.KN_1c });

            // The form designers read these through ComponentResourceManager(typeof(form)).
            Assert.Equal("Info", new ResourceManager("OP.UI.Forms.SecondForm.MainForm.MainForm", assembly).GetString("barButtonItem_Info.Caption"));
            foreach (var form in new[] { "OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.QualityOfResults.QualityOfResultsForm",
                                         "OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.PatientMonitor1Year.PatientMonitor1YearForm" })
            {
                Assert.NotNull(new ResourceManager(form, assembly).GetResourceSet(CultureInfo.InvariantCulture, true, false));
            }
        }
    }
}
