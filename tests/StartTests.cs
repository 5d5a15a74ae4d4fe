/*
 * Tests the start-up steps. A restaurant key is checked against the API, written to a key file and
 * read back into APIController's static fields. An operator's login is accepted only with that
 * operator's own password.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CyteZo;
using Xunit;

namespace CyteZo.Tests
{
    [Collection("Api")]
    public class StartTests
    {
        readonly APIController api = new APIController();

        [Fact]
        public async Task Key_is_checked_kept_and_read_back_at_start()
        {
            var response = await api.GetRestaurantIdAsync("CZ-DEMO-0001");
            Assert.True(response.Success);

            string keptFile = CommonFunctions.KeyFileName;
            // Points the key file at a new temp file so the test does not overwrite the real one.
            // The finally block deletes the temp file and puts the real path back.
            CommonFunctions.KeyFileName = Path.GetTempFileName();
            try
            {
                Assert.True(CommonFunctions.WriteKeyFile("CZ-DEMO-0001", response.RestaurantID, response.RestaurantName));
                // The statics are cleared first, so the values asserted below can only come from
                // the key file.
                APIController.RestaurantKey = null; APIController.loggedInRestaurantID = 0; APIController.RestaurantName = null;
                CommonFunctions.ReadKeyFile();
                Assert.Equal(("CZ-DEMO-0001", 1, "CyteZo Demo Kitchen"), (APIController.RestaurantKey, APIController.loggedInRestaurantID, APIController.RestaurantName));
            }
            finally
            {
                File.Delete(CommonFunctions.KeyFileName);
                CommonFunctions.KeyFileName = keptFile;
            }
        }

        [Fact]
        public async Task Operator_login_takes_only_the_right_password()
        {
            var asha = (await api.GetOperatorsAsync(1)).Data.Single(o => o.OperatorName == "Asha");
            // The second attempt uses another operator's password and must fail.
            Assert.True((await api.GetOperatorsLoginAsync(1, asha.OperatorID, "asha123")).Success);
            Assert.False((await api.GetOperatorsLoginAsync(1, asha.OperatorID, "ravi123")).Success);
        }
    }
}
