using System.Reflection;

namespace cursorTokenLogin.Tests;

public class Form1Tests
{
    private static readonly string DefaultCursorPath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Programs", "cursor", "Cursor.exe");

    [Fact]
    public void Starts_with_its_log_line_version_cursor_path_and_device_id()
    {
        var infoVersion = typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()!.InformationalVersion;
        Assert.Contains("+", infoVersion);

        MainWindow.Run(form =>
        {
            Assert.Equal(new[] { "程序已启动，等待执行。" }, form.Log());
            var version = form.Find<StatusStrip>("statusStripMain").Items["toolStripStatusLabelVersion"];
            Assert.Equal($"Version: {infoVersion.Split('+')[0]}", version.Text);
            Assert.Equal(DefaultCursorPath, form.Find<TextBox>("txtCursorPath").Text);
            Assert.Matches("^[0-9A-F]{32}$", form.Find<TextBox>("txtDeviceId").Text);
        });
    }
}
