using RallaTec.TGeo.DataLibrary.Data;
using Xunit;

namespace RallaTec.Tests
{
    public class DatabaseTests
    {
        [Theory]
        [InlineData("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\TGeo\\tgeo.mdb", ProviderType.Jet, DatabaseType.MicrosoftAccess)]
        [InlineData("Provider=SQLOLEDB;Data Source=.\\SQLEXPRESS;Initial Catalog=TGeo;Integrated Security=SSPI", ProviderType.SQLOLEDB, DatabaseType.MicrosoftSqlServer)]
        [InlineData("provider=sqlncli11;Data Source=srv;Initial Catalog=TGeo", ProviderType.SQLNativeClient, DatabaseType.MicrosoftSqlServer)]
        [InlineData("Provider=MSDASQL;DSN=tgeo", ProviderType.Unknown, DatabaseType.Unknown)]
        public void ProviderAndKind_AreReadFromTheConnectionString(string connectionString, ProviderType provider, DatabaseType tipo)
        {
            Assert.Equal(provider, Database.getProviderType(connectionString));
            Assert.Equal(tipo, Database.getDBType(connectionString));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("Provider")]
        public void ProviderType_IsUnknown_ForAnEmptyOrMalformedString(string connectionString)
        {
            Assert.Equal(ProviderType.Unknown, Database.getProviderType(connectionString));
        }
    }
}
