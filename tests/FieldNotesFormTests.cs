using System.IO;
using Lizard_Activity_Meter___Data_Cleaner;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FieldNotesFormTests
{
    [Fact]
    public void FirstStartCreatesFieldNotesFileInWorkingDirectory()
    {
        string dir = Helpers.NewWorkingDirectory();
        fieldNotes_form form = new fieldNotes_form();
        try
        {
            Helpers.Show(form);
            Assert.True(File.Exists(Path.Combine(dir, "Field Notes.lfn")));
            Assert.Equal(1, form.lizardDownloadDetails_dt.Rows.Count);
            Assert.Equal(1, form.lizardParasiteInfo_dt.Rows.Count);
        }
        finally
        {
            Helpers.Close(form);
        }
    }
}
