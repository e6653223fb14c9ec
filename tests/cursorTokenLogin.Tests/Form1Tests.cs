/*
 * xUnit tests drive a shown Form1 through MainWindow, clicking buttons by control name and
 * checking the log lines, labels, colours, clipboard and modal captions that result. Log
 * assertions compare messages with their time stamps removed, so they hold whatever the clock
 * reads. Tests that touch shared state (a temp file, the wx.jpg asset, the MachineGuid registry
 * value) undo it in finally blocks. Expected values such as the default Cursor path and the
 * device-id hash are recomputed here rather than read back from the form.
 */
using System.Drawing;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace cursorTokenLogin.Tests;

public class Form1Tests
{
    /// <summary>
    /// Expected default path for Cursor.exe under the user's local application data, reused by the
    /// start-up, auto-find and manual-path tests.
    /// </summary>
    private static readonly string DefaultCursorPath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Programs", "cursor", "Cursor.exe");

    [Fact]
    public void Starts_with_its_log_line_version_cursor_path_and_device_id()
    {
        // The assembly's informational version must carry a "+suffix"; the status bar shows only
        // the part before it, so "1.2.3+abc" is expected as "Version: 1.2.3".
        var infoVersion = typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()!.InformationalVersion;
        Assert.Contains("+", infoVersion);

        MainWindow.Run(form =>
        {
            Assert.Equal(new[] { "程序已启动，等待执行。" }, form.Log());
            var version = form.Find<StatusStrip>("statusStripMain").Items["toolStripStatusLabelVersion"];
            Assert.Equal($"Version: {infoVersion.Split('+')[0]}", version.Text);
            Assert.Equal(DefaultCursorPath, form.Find<TextBox>("txtCursorPath").Text);
            // The device id is expected as 32 uppercase hex digits, the length of an MD5 hash
            // written as two hex digits per byte.
            Assert.Matches("^[0-9A-F]{32}$", form.Find<TextBox>("txtDeviceId").Text);
        });
    }

    [Fact]
    public void Menu_switches_between_the_cursor_and_member_views()
    {
        MainWindow.Run(form =>
        {
            var cursorView = form.Find<Panel>("panelCursorLoginView");
            var vipView = form.Find<Panel>("panelVipView");

            // A button's BackColor is the only highlight checked: the active menu entry turns
            // LightSteelBlue and the other returns to SystemColors.Control.
            form.ClickButton("btnMenuVipLogin");
            Assert.True(vipView.Visible);
            Assert.False(cursorView.Visible);
            Assert.Equal(Color.LightSteelBlue, form.Find<Button>("btnMenuVipLogin").BackColor);
            Assert.Equal(SystemColors.Control, form.Find<Button>("btnMenuCursorLogin").BackColor);

            form.ClickButton("btnMenuCursorLogin");
            Assert.True(cursorView.Visible);
            Assert.False(vipView.Visible);
            Assert.Equal(Color.LightSteelBlue, form.Find<Button>("btnMenuCursorLogin").BackColor);
            Assert.Equal(SystemColors.Control, form.Find<Button>("btnMenuVipLogin").BackColor);
        });
    }

    [Fact]
    public void Start_switch_asks_for_a_token_then_logs_the_flow()
    {
        MainWindow.Run(form =>
        {
            var token = form.Find<TextBox>("txtToken");
            // A token of only spaces and line breaks must count as empty, so the form logs its
            // prompt instead of starting.
            token.Text = "  \r\n ";
            form.ClickButton("btnStartSwitch");
            Assert.Equal(new[] { "程序已启动，等待执行。", "请先输入 Token。" }, form.Log());

            token.Text = "cursor-token";
            form.ClickButton("btnStartSwitch");
            // Skip(2) drops the start-up line and the prompt from the first click, leaving the
            // three lines of the successful run.
            Assert.Equal(
                new[] { "开始换号流程...", "Token 校验通过，准备刷新 Cursor 认证信息。", "换号完成（当前为界面演示逻辑，待接入真实功能）。" },
                form.Log().Skip(2));
        });
    }

    [Fact]
    public void Clear_log_leaves_only_the_cleared_line()
    {
        MainWindow.Run(form =>
        {
            form.ClickButton("btnStartSwitch");
            // Clearing after a run must leave exactly one line, so the run's lines and the
            // start-up line are both gone.
            form.ClickButton("btnClearLog");
            Assert.Equal(new[] { "日志已清空。" }, form.Log());
        });
    }

    [Fact]
    public void Activation_needs_a_code_then_marks_the_member_active()
    {
        MainWindow.Run(form =>
        {
            form.ClickButton("btnMenuVipLogin");
            var status = form.Find<Label>("lblVipStatusValue");

            // With no activation code the modal shown is the prompt, and the status label keeps
            // its inactive text.
            Assert.Equal("提示", form.ClickAndAnswer("btnActivateVip"));
            Assert.Equal("未激活", status.Text);

            form.Find<TextBox>("txtActivationCode").Text = "ACTIVATION-CODE";
            Assert.Equal("激活结果", form.ClickAndAnswer("btnActivateVip"));
            Assert.Equal("已激活", status.Text);
            Assert.Equal(Color.ForestGreen, status.ForeColor);
            Assert.Equal("会员激活成功。", form.Log().Last());
        });
    }

    /// <summary>
    /// Each row gives a button, the log line it must append last, and the caption of the message
    /// box it must open.
    /// </summary>
    [Theory]
    [InlineData("btnRefreshCursor", "已执行刷新 Cursor（换号功能）请求。", "执行完成")]
    [InlineData("btnEmergencyRepair", "应急检修已触发，请稍后查看处理结果。", "应急检修")]
    [InlineData("btnCheckUpdate", "检查更新完成，当前为最新版本（演示逻辑）。", "检查更新")]
    public void Demo_buttons_log_their_line_and_show_their_message(string button, string line, string caption)
    {
        MainWindow.Run(form =>
        {
            // PerformClick raises Click only on a control that can be selected, so the member view
            // must be shown before its buttons are clicked.
            form.ClickButton("btnMenuVipLogin");
            Assert.Equal(caption, form.ClickAndAnswer(button));
            Assert.Equal(line, form.Log().Last());
        });
    }

    [Fact]
    public void Auto_find_sets_the_default_cursor_path_back()
    {
        MainWindow.Run(form =>
        {
            var path = form.Find<TextBox>("txtCursorPath");
            // The path is moved away from the default first, so a reset to the default can be
            // seen.
            path.Text = "/elsewhere/Cursor.exe";
            form.ClickButton("btnAutoFindCursorPath");
            Assert.Equal(DefaultCursorPath, path.Text);
            Assert.Equal($"已自动查找 Cursor 路径：{DefaultCursorPath}", form.Log().Last());
        });
    }

    [Fact]
    public void Manual_path_takes_the_chosen_file_and_cancel_changes_nothing()
    {
        // A fresh directory under the temp path holds an empty Cursor.exe that the file dialog can
        // accept; the whole directory is removed afterwards.
        var chosen = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Cursor.exe");
        Directory.CreateDirectory(Path.GetDirectoryName(chosen)!);
        File.WriteAllText(chosen, string.Empty);
        try
        {
            MainWindow.Run(form =>
            {
                var path = form.Find<TextBox>("txtCursorPath");

                // Answering with the default Close is a cancel: the path stays at its default and
                // the log keeps only its start-up line.
                Assert.Equal("请选择 Cursor.exe", form.ClickAndAnswer("btnManualCursorPath"));
                Assert.Equal(DefaultCursorPath, path.Text);
                Assert.Single(form.Log());

                form.ClickAndAnswer("btnManualCursorPath", dialog =>
                {
                    // The file dialog is answered as an ordinary Form: its one drop-down combo box
                    // takes the file name and its "Open" button confirms it.
                    dialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = chosen;
                    dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                });
                Assert.Equal(chosen, path.Text);
                Assert.Equal($"已手动配置 Cursor 路径：{chosen}", form.Log().Last());
            });
        }
        finally
        {
            Directory.Delete(Path.GetDirectoryName(chosen)!, true);
        }
    }

    [Fact]
    public void Copy_device_id_puts_it_on_the_clipboard()
    {
        MainWindow.Run(form =>
        {
            form.ClickButton("btnMenuVipLogin");
            form.ClickButton("btnCopyDeviceId");
            // Reading the clipboard works here because MainWindow.Run gives the job an STA thread.
            Assert.Equal(form.Find<TextBox>("txtDeviceId").Text, Clipboard.GetText());
            Assert.Equal("设备号已复制到剪贴板。", form.Log().Last());
        });
    }

    [Fact]
    public void Donate_shows_both_images_and_names_a_missing_one()
    {
        // The WeChat image is looked up under the test's base directory; it is renamed aside for
        // the second half of the test and renamed back in finally.
        var wx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "assets", "imgs", "wx.jpg");
        MainWindow.Run(form =>
        {
            Assert.Equal(new[] { "微信赞赏码: image", "支付宝赞赏码: image" }, OpenDonatePanels(form));
            Assert.Equal("已打开捐赠支持窗口。", form.Log().Last());

            File.Move(wx, wx + ".away");
            try
            {
                Assert.Equal(new[] { "微信赞赏码: 未找到图片：wx.jpg", "支付宝赞赏码: image" }, OpenDonatePanels(form));
            }
            finally
            {
                File.Move(wx + ".away", wx);
            }
        });
    }

    [Fact]
    public void Device_id_is_the_md5_of_the_hardware_parts_trimmed_of_spaces_and_dashes_or_NA()
    {
        // Under Mono WMI answers nothing: the board and CPU parts are NA, the Windows part is the MachineGuid.
        using var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Cryptography");
        var saved = key.GetValue("MachineGuid");
        // Spaces and dashes in the value test the trimming: " 1a2b-3c4d 5e6f " becomes
        // "1a2b3c4d5e6f", joined after two NA parts to give "NA-NA-1a2b3c4d5e6f" before hashing.
        key.SetValue("MachineGuid", " 1a2b-3c4d 5e6f ");
        try
        {
            MainWindow.Run(form =>
            {
                using var md5 = MD5.Create();
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes("NA-NA-1a2b3c4d5e6f"));
                Assert.Equal(string.Concat(hash.Select(b => b.ToString("X2"))), form.Find<TextBox>("txtDeviceId").Text);
            });
        }
        finally
        {
            // A null saved value means the key had no MachineGuid, so the test's value is deleted
            // rather than restored.
            if (saved == null)
            {
                key.DeleteValue("MachineGuid");
            }
            else
            {
                key.SetValue("MachineGuid", saved);
            }
        }
    }

    // Opens 捐赠支持 and reads each panel as "title: image", or its title and the text shown in the image's place.
    private static string[]? OpenDonatePanels(Form form)
    {
        string[]? panels = null;
        // The panel texts are read inside the answer callback, while the modal is open; closing it
        // ends the modal loop so the click returns.
        Assert.Equal("捐赠支持", form.ClickAndAnswer("btnDonate", dialog =>
        {
            panels = dialog.Controls.OfType<TableLayoutPanel>().Single().Controls.Cast<Control>()
                .Select(panel =>
                {
                    // Each donate panel holds one inner Panel whose first control is either a
                    // PictureBox with an image or a control whose Text names the missing file.
                    var shown = panel.Controls.OfType<Panel>().Single().Controls[0];
                    var content = shown is PictureBox { Image: not null } ? "image" : shown.Text;
                    return $"{panel.Controls.OfType<Label>().Single().Text}: {content}";
                })
                .ToArray();
            dialog.Close();
        }));
        return panels;
    }
}
