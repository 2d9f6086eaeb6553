/*
 * Runs the main form's two Excel imports against workbooks kept under data in the test output
 * folder, and checks the first rows of the filled tables by column name.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ExcelImportTests
{
    static string Workbook(string name)
    {
        // Workbooks are looked up in the test run's base directory, not in the working directory
        // the main form uses.
        return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
    }

    [Fact]
    public void ImportDownloadDetailsFillsTheTableFromSheet1()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            // The import is answered with OK first and then with the workbook's path for its file
            // dialog.
            Helpers.Answering(form.importDownloadDetails, Helpers.Click(DialogResult.OK), Helpers.ChooseFile(Workbook("download_details.xls")));

            DataTable table = form.lizardDownloadDetails_dt;
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("R1", table.Rows[0]["Record"]);
            // Date is compared as a DateTime, while Encounter_Time is compared as the text 9:40.
            Assert.Equal(new DateTime(2016, 3, 5), table.Rows[0]["Date"]);
            Assert.Equal("L12", table.Rows[0]["Lizard_ID"]);
            Assert.Equal("RT12", table.Rows[0]["Radio_Tag"]);
            Assert.Equal("9:40", table.Rows[0]["Encounter_Time"]);
            Assert.Equal("L12_a.csv", table.Rows[0]["File"]);
            Assert.Equal("v42", table.Rows[0]["Fresh_ScaleDamage"]);
            Assert.Equal("L7", table.Rows[1]["Lizard_ID"]);
        });
    }

    [Fact]
    public void ImportParasiteInformationFillsTheTableFromSheet1()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            Helpers.Answering(form.importParasiteInfo, Helpers.Click(DialogResult.OK), Helpers.ChooseFile(Workbook("parasite_information.xls")));

            DataTable table = form.lizardParasiteInfo_dt;
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("P1", table.Rows[0]["Record"]);
            Assert.Equal(new DateTime(2016, 3, 6), table.Rows[0]["Date"]);
            Assert.Equal("L7", table.Rows[0]["Lizard_ID"]);
            Assert.Equal("RT7", table.Rows[0]["Radio_Tag"]);
            Assert.Equal("F", table.Rows[0]["Sex"]);
            Assert.Equal("p17", table.Rows[0]["Parasite_LIM_Larv"]);
            Assert.Equal("p39", table.Rows[0]["Ticks"]);
        });
    }
}
