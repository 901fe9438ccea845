using RallaTec.TGeo.DataLibrary;
using Xunit;

namespace RallaTec.Tests
{
    public class DataSetTests
    {
        [Fact]
        public void Preventivo_ShowsTheContactAndCodeOfItsCustomer()
        {
            dsPreventivi ds = new dsPreventivi();
            dsPreventivi.clientiRow cliente = ds.clienti.NewclientiRow();
            cliente.cliente_codice = "C001";
            // With no company name, contatto is built as surname, a space, then name.
            cliente.ragione_sociale = "";
            cliente.cognome = "Rossi";
            cliente.nome = "Mario";
            ds.clienti.AddclientiRow(cliente);

            dsPreventivi.preventiviRow preventivo = ds.preventivi.NewpreventiviRow();
            preventivo.preventivo_id = "2024_P1_00001";
            preventivo.postazione_id = "P1";
            preventivo.cartella_id = 2;
            // The customer id is read only after the row is added to the table.
            preventivo.cliente_id = cliente.cliente_id;
            ds.preventivi.AddpreventiviRow(preventivo);

            Assert.Equal("Rossi Mario", preventivo.contatto);
            Assert.Equal("C001", preventivo.cliente_codice);
            // Quotes are looked up by the pair of quote id and station id.
            Assert.Same(preventivo, ds.preventivi.FindBypreventivo_idpostazione_id("2024_P1_00001", "P1"));
        }
    }
}
