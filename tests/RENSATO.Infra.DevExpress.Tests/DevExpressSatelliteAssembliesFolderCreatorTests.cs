/*
 * Checks that DevExpressSatelliteAssembliesFolderCreator copies into the pt-BR subfolder only the
 * DevExpress resource assemblies of the expected version. Each copy keeps the source's last-write
 * time. Later runs copy a file again only when its write time no longer matches the source's.
 */
using System;
using System.IO;
using RENSATO.Infra.DevExpress;
using Xunit;

namespace RENSATO.Infra.DevExpress.Tests
{
    // The copy names its folder "<dir>\pt-BR": on Linux that is the pt-BR subfolder under
    // MONO_IOMAP=all, which .ci/run and the start set.
    public class DevExpressSatelliteAssembliesFolderCreatorTests
    {
        [Fact]
        public void CopiaSoOsResourcesDaVersaoParaPtBREDepoisSoOsAlterados()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dxsat_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Only the first name qualifies: the second has another version, the third is not
                // a resources assembly and the fourth lacks the DevExpress prefix. Each file's
                // content is its own name, so a copy can be told apart from a changed file.
                string[] nomes = { "DevExpress.XtraEditors.v17.2.resources.dll", "DevExpress.Data.v18.1.resources.dll",
                                   "DevExpress.Data.v17.2.dll", "Outro.v17.2.resources.dll" };
                foreach (string nome in nomes)
                    File.WriteAllText(Path.Combine(dir, nome), nome);
                string ptBR = Path.Combine(dir, "pt-BR");
                string copia = Path.Combine(ptBR, nomes[0]);
                var criador = new DevExpressSatelliteAssembliesFolderCreator(dir);

                criador.CopiarDllsResourcesParaPastaPtBR();

                // Exactly one file in pt-BR shows the other three were skipped.
                Assert.Equal(new[] { copia }, Directory.GetFiles(ptBR));
                // The copy takes the source's write time, which the later runs compare against.
                Assert.Equal(File.GetLastWriteTime(Path.Combine(dir, nomes[0])), File.GetLastWriteTime(copia));

                // Same timestamp (whole seconds: SetLastWriteTime keeps no finer): the copy is left alone.
                var hora = new DateTime(2020, 5, 4, 10, 30, 0);
                File.WriteAllText(copia, "mantida");
                File.SetLastWriteTime(copia, hora);
                File.SetLastWriteTime(Path.Combine(dir, nomes[0]), hora);
                // Equal times mean no copy, so the copy's changed text survives.
                criador.CopiarDllsResourcesParaPastaPtBR();
                Assert.Equal("mantida", File.ReadAllText(copia));

                // Another timestamp: copied again.
                File.SetLastWriteTime(copia, new DateTime(2001, 1, 1));
                // The times now differ, so the source is copied over and its text, the file's
                // name, replaces the marker.
                criador.CopiarDllsResourcesParaPastaPtBR();
                Assert.Equal(nomes[0], File.ReadAllText(copia));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
