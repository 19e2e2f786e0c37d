/*
 * Checks the program's rules with no windows involved: each static validator of FullMethod with
 * one value it accepts and one it refuses, how DataAccess binds parameters, and the three answers
 * of Index.Can_Amaliat. The last two tests start from a fresh data file. Can_Amaliat runs inside
 * FormDriver.Run because it shows message boxes.
 */
using System;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using Xunit;

namespace CompressDataNew.Tests
{
    public class RulesTests
    {
        [Fact]
        public void EachValidatorAcceptsAndRefuses()
        {
            // Most validators pass with true or an empty string and fail with a message.
            // CheckForbiddenNationalCode instead passes with null.
            Assert.True(FullMethod.CheckYear(1402));
            Assert.False(FullMethod.CheckYear(1395));
            Assert.True(FullMethod.CheckSeason(4));
            Assert.False(FullMethod.CheckSeason(5));
            Assert.Equal("", FullMethod.checkSalFasl_ver96("1402"));
            Assert.NotEqual("", FullMethod.checkSalFasl_ver96("1395"));
            // The two national codes differ only in their last digit, yet only the first one
            // passes.
            Assert.Equal("", FullMethod.checkCodeMeli("0012345679", "1"));
            Assert.Equal("کد/شناسه ملی 0012345678 معتبر نیست", FullMethod.checkCodeMeli("0012345678", "1"));
            Assert.Null(FullMethod.CheckForbiddenNationalCode("0012345679"));
            Assert.NotNull(FullMethod.CheckForbiddenNationalCode("1111111111"));
            // The valid ten-digit national code is also accepted as an economic number, while a
            // five-digit number is refused.
            Assert.Equal("", FullMethod.checkEconomicNo("0012345679", 0, "علی"));
            Assert.Equal("کد اقتصادی 12345 معتبر نیست", FullMethod.checkEconomicNo("12345", 0, "علی"));
            Assert.Equal("", FullMethod.Check_PostCode("1234567890"));
            // A postal code beginning with 0 is refused.
            Assert.NotEqual("", FullMethod.Check_PostCode("0123456789"));
            Assert.Equal("", FullMethod.tell("021-88888888"));
            Assert.NotEqual("", FullMethod.tell("021x"));
            Assert.Equal("", FullMethod.checkAddress("تهران خیابان آزادی پلاک ۱", false));
            Assert.Equal("نشانی وارد نشده است", FullMethod.checkAddress("", false));
            // An invoice lies in its season; a return invoice may be older, never later.
            Assert.Equal("", FullMethod.check_FactorDate("1402/04/10", "1402", "2", "foroush", false));
            Assert.NotEqual("", FullMethod.check_FactorDate("1402/01/10", "1402", "2", "foroush", false));
            Assert.Equal("", FullMethod.check_FactorDate("1402/01/10", "1402", "2", "foroush", true));
            Assert.NotEqual("", FullMethod.check_FactorDate("1402/07/10", "1402", "2", "foroush", true));
        }

        [Fact]
        public void TheDataFileBindsParametersByPosition()
        {
            DataFile.Fresh();
            // As FrmDaryaftAdd passes them: the second name differs from its placeholder.
            Guid code = Guid.NewGuid();
            DataAccess data = new DataAccess();
            data.Createcommand("INSERT INTO Daryaft(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
            data.AddParametr("@Code", code);
            // The placeholder @HCFaslTypeCode receives 3 even though the parameter is named
            // differently. Values are matched by order, so reordering the AddParametr calls would
            // shift every value into another column.
            data.AddParametr("@HCMounthTypeCode", 3);
            data.AddParametr("@HCYearCode", 1402);
            data.CmdExeNonQuery();
            data = new DataAccess();
            data.Createcommand("select * from Daryaft");
            // The fresh file holds only the row just inserted.
            System.Data.DataRow row = data.ExecuteDataTable().Rows[0];
            Assert.Equal(code, (Guid)row["Code"]);
            Assert.Equal(3, (int)row["HCFaslTypeCode"]);
            Assert.Equal(1402, (int)row["HCYearCode"]);
        }

        [Fact]
        public void CanAmaliatAnswersNothingAllSentOrToSend()
        {
            DataFile.Fresh();
            FormDriver.Run(() =>
            {
                Index index = new Index();
                // The answer is 0 both for an empty table and for a table that does not exist.
                Assert.Equal(0, index.Can_Amaliat("Foroush_Detail"));
                Assert.Equal(0, index.Can_Amaliat("NoSuchTable"));
                // Adds one row that is already marked sent.
                SendTests.Sale(true);
                // Starting at -1 makes the asserts show that the call really returned a value.
                int answer = -1;
                Assert.StartsWith("تعداد ( 1 ) رکورد از کل رکوردها ( 1 ) ارسال شده است",
                    FormDriver.Message(() => answer = index.Can_Amaliat("Foroush_Detail"), DialogResult.Cancel));
                Assert.Equal(1, answer);
                // OK marks every row unsent again.
                FormDriver.Message(() => answer = index.Can_Amaliat("Foroush_Detail"), DialogResult.OK);
                Assert.Equal(2, answer);
                // With unsent rows waiting, no message box appears and the answer is 2.
                Assert.Null(FormDriver.Message(() => answer = index.Can_Amaliat("Foroush_Detail")));
                Assert.Equal(2, answer);
            });
        }
    }
}
