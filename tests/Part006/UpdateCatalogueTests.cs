/*
 * Exercises the ProductUpdates and Products data access classes against a running update server.
 * xUnit creates a new instance of this class for each test, and its field starts a server of its
 * own, so a save or delete in one test never reaches another. The tests cover loading, saving with
 * its refusals, deleting, Find and Lookup by search parameters, where-clause queries and counts.
 * They also cover the error result when nothing listens and the same data read over a WCF
 * connection. Data<T> asserts a Success result and then casts its Data, and most assertions go
 * through it.
 */
using System;
using System.IO;
using System.Text;
using ArcadePcbDebugger.Tests.Part005;
using Updater.BusinessObjects;
using Updater.DataAccess;
using UpdaterClient;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part006
{
    /// <summary>
    /// The update catalogue data access classes in Remote mode against the update-server stand-in.
    /// Catalogue: products ArcadePcbDebugger (1) and OtherTool (2); versions 1.0.0.0 (1) and 1.1.0.0 (2) of the first, 2.0.0.0 (3) of the second.
    /// </summary>
    public sealed class UpdateCatalogueTests : IDisposable
    {
        /// <summary>
        /// Loading all versions returns three rows, so the .zip file counts as a version just like
        /// the .exe installers.
        /// </summary>
        private readonly UpdateServerProcess m_server = new UpdateServerProcess(
            "ArcadePcbDebugger-1.0.0.0.exe", "ArcadePcbDebugger-1.1.0.0.exe", "OtherTool-2.0.0.0.zip");

        public void Dispose()
        {
            m_server.Dispose();
        }

        private BaseDataAccessOptions Options()
        {
            // Holds only connection name, URL and password; the connection type keeps its default,
            // which the WCF test overrides to read the same data another way.
            return new BaseDataAccessOptions("Updates", m_server.Url, "pw");
        }

        private static T Data<T>(BaseResult p_result)
        {
            // The result's message becomes the assertion text, so a failed call reports the
            // server's reason.
            Assert.True(p_result.ResultType == BaseResult.ResultTypes.Success, p_result.Message);
            // The cast throws if Data holds another type, which catches a call returning one
            // object where a collection was expected.
            return (T)p_result.Data;
        }

        [Fact]
        public void LoadReadsOneVersionWithItsInstallerOrAll()
        {
            ProductUpdates l_dal = new ProductUpdates(Options());

            ProductUpdate l_update = Data<ProductUpdate>(l_dal.Load(2));
            Assert.Equal(new[] { 1, 1, 1, 0, 0 }, new[] { l_update.ProductID, l_update.Major, l_update.Minor, l_update.Build, l_update.Revision });
            // The installer bytes are the file's content, which is its own name encoded as UTF-8.
            Assert.Equal("ArcadePcbDebugger-1.1.0.0.exe", Encoding.UTF8.GetString(l_update.Installer));
            // A freshly loaded object is expected not to be marked as modified.
            Assert.False(l_update.Modified);

            Assert.Equal(3, Data<ProductUpdateCollection>(l_dal.Load()).Count);
            // Load() returns all 3 versions, while Load(0, 2) is expected to return only 2 of
            // them.
            Assert.Equal(2, Data<ProductUpdateCollection>(l_dal.Load(0, 2)).Count);
            // An ID that does not exist gives an Error result, not an empty object.
            Assert.Equal(BaseResult.ResultTypes.Error, l_dal.Load(99).ResultType);
            Assert.Equal(2, Data<ProductCollection>(new Products(Options()).Load(false)).Count);
        }

        [Fact]
        public void SavedVersionGetsAnIDAndIsOfferedToTheClient()
        {
            ProductUpdates l_dal = new ProductUpdates(Options());
            ProductUpdate l_update = new ProductUpdate { ProductID = 1, Major = 1, Minor = 2, Installer = new byte[] { 1, 2, 3 } };

            Data<ProductUpdate>(l_dal.Save(l_update));
            // Save writes the new ID back into the object passed in; after the three catalogue
            // versions the next ID is 4.
            Assert.Equal(4, l_update.ProductUpdateID);
            Assert.False(l_update.Modified);

            AutoUpdates l_client = new AutoUpdates(m_server.Url, "pw", AutoUpdates.ConnectionTypes.Wcf);
            // The client must see the saved version at once, with the server still running.
            Assert.Equal(AutoUpdates.CheckForUpdateResult.SuccessUpdateFound, l_client.CheckForUpdate("ArcadePcbDebugger", "1.1.0.0"));
            Assert.Equal("1.2.0.0", l_client.NewVersion);
        }

        [Fact]
        public void SaveRefusesDuplicatesAndUnknownProducts()
        {
            ProductUpdates l_dal = new ProductUpdates(Options());

            BaseResult l_duplicate = l_dal.Save(new ProductUpdate { ProductID = 1, Major = 1, Minor = 1 });
            Assert.Equal(-2000, l_duplicate.ResultCode);
            // Product 7 does not exist, and this refusal has a different code from the duplicate
            // one.
            Assert.Equal(-1000, l_dal.Save(new ProductUpdate { ProductID = 7, Major = 1 }).ResultCode);
            // "othertool" clashes with OtherTool, so product names are compared without regard to
            // case.
            Assert.Equal(-2000, new Products(Options()).Save(new Product { AppName = "othertool" }).ResultCode);
            // Neither refused save may have added a row, so the count stays at the 3 catalogue
            // versions.
            Assert.Equal(3, Data<int>(l_dal.GetCount()));
        }

        [Fact]
        public void DeleteRemovesAVersionButNotAProductThatHasVersions()
        {
            ProductUpdates l_dal = new ProductUpdates(Options());
            Products l_products = new Products(Options());

            // Version 3 is OtherTool's only version, so deleting it leaves product 2 without
            // versions.
            ProductUpdate l_update = Data<ProductUpdate>(l_dal.Load(3));
            Data<ProductUpdate>(l_dal.Delete(l_update));
            Assert.Equal(2, Data<int>(l_dal.GetCount()));
            Assert.Equal(BaseResult.ResultTypes.Error, l_dal.Load(3).ResultType);

            // Product 1 still has two versions and must not be deletable. Product 2 can only be
            // deleted because its version went above, so these steps depend on their order.
            Assert.Equal(BaseResult.ResultTypes.Error, l_products.Delete(1).ResultType);
            Assert.Equal(BaseResult.ResultTypes.Success, l_products.Delete(2).ResultType);
            Assert.Equal(1, Data<ProductCollection>(l_products.Load(false)).Count);
        }

        [Fact]
        public void FindAndLookupMatchTheSearchParameters()
        {
            ProductUpdates l_dal = new ProductUpdates(Options());
            BaseSearchParametersCollection l_search = new BaseSearchParametersCollection();
            // Search values are strings, matched here against ProductID.
            l_search.Set("ProductID", "1");

            Assert.Equal(2, Data<ProductUpdateCollection>(l_dal.Find(l_search, false)).Count);
            // Passing 1 as the third argument is expected to return one of the two matches.
            Assert.Single(Data<ProductUpdateCollection>(l_dal.Find(l_search, false, 1)));

            ProductUpdateCollection l_partial = Data<ProductUpdateCollection>(l_dal.Lookup(l_search));
            Assert.Equal(2, l_partial.Count);
            // Lookup returns the same matches as Find but marks them as partial objects.
            Assert.Equal(BaseClass.LoadedStates.PartialObject, l_partial[0].LoadedState);

            l_search.Set("ProductID", "5");
            BaseResult l_none = l_dal.Find(l_search, false);
            // No match gives a Warning with an empty collection, not an Error; Data<T> would
            // reject this because it demands Success.
            Assert.Equal(BaseResult.ResultTypes.Warning, l_none.ResultType);
            Assert.Empty((ProductUpdateCollection)l_none.Data);
        }

        [Fact]
        public void QueryAndGetCountFilterWithAWhereClause()
        {
            ProductUpdates l_dal = new ProductUpdates(Options());

            ProductUpdateCollection l_found = Data<ProductUpdateCollection>(l_dal.Query("ProductID = 1 AND Minor >= 1"));
            Assert.Equal(2, Assert.Single(l_found).ProductUpdateID);
            // Major < 2 counts the two 1.x versions and leaves out 2.0.0.0.
            Assert.Equal(2, Data<int>(l_dal.GetCount("Major < 2")));
            // The text comparison is expected to ignore case and match OtherTool.
            Assert.Equal(1, Data<int>(new Products(Options()).GetCount("AppName = 'OTHERTOOL'")));
            // A where clause with an unknown operator must give an Error result rather than throw.
            Assert.Equal(BaseResult.ResultTypes.Error, l_dal.Query("Major ~ 1").ResultType);
        }

        [Fact]
        public void NoServerGivesAnErrorResult()
        {
            // No server process is started for this URL.
            BaseResult l_result = new ProductUpdates(new BaseDataAccessOptions("Updates", UpdateServerProcess.UnusedUrl(), "pw")).Load(1);

            // A failed connection is expected to give code -1, distinct from the codes of the
            // refused saves.
            Assert.Equal(-1, l_result.ResultCode);
        }

        [Fact]
        public void WcfConnectionReachesTheSameCatalogue()
        {
            BaseDataAccessOptions l_options = Options();
            // Only the connection type changes; the URL and password still point at this test's
            // server.
            l_options.ConnectionType = BaseDataAccessOptions.ConnectionTypes.WcfService;

            // Product 2, loaded by ID, must come back with the same name over WCF as over the
            // default connection.
            Assert.Equal("OtherTool", Data<Product>(new Products(l_options).Load(2, false)).AppName);
        }
    }
}
