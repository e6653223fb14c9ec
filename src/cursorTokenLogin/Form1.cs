/*
 * Drives the main window. The constructor styles the form, fills the version label, the hashed
 * device id and the default Cursor path, writes a start line and shows the Cursor login view. Two
 * menu buttons swap which of two stacked panels is visible, and SetActiveMenu keeps the highlight
 * in step. Button handlers report to the shared run log through AppendLog, which timestamps each
 * line and scrolls to it. The device id is three normalized hardware values joined by
 * GetCompositeDeviceId and then hashed by ComputeMd5Hex, and the donate dialog is rebuilt in code
 * on each click.
 */
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using AntdUI;
using Microsoft.Win32;

namespace cursorTokenLogin;

public partial class Form1 : Form
{
    /// <summary>
    /// Attribute ids passed to DwmSetWindowAttribute in ApplyGlassEffect; each one is sent with a
    /// 4-byte int value.
    /// </summary>
    private const int DWMWA_WINDOW_CORNER_PREFERENCE = 33;
    private const int DWMWA_SYSTEMBACKDROP_TYPE = 38;

    /// <summary>
    /// P/Invoke into the Desktop Window Manager; ApplyGlassEffect ignores the int result.
    /// </summary>
    [DllImport("dwmapi.dll")]
    private static extern int DwmSetWindowAttribute(IntPtr hwnd, int dwAttribute,
        ref int pvAttribute, int cbAttribute);

    public Form1()
    {
        InitializeComponent();
        AntdUI.Config.IsDark = false;
        AntdUI.Style.Set(AntdUI.Colour.Primary, Color.FromArgb(22, 119, 255));
        // GetAppVersion drops any build metadata, so the label reads like "Version: 1.2.0".
        toolStripStatusLabelVersion.Text = $"Version: {GetAppVersion()}";
        toolStripStatusLabelVersion.Alignment = ToolStripItemAlignment.Right;
        toolStripStatusLabelVersion.ForeColor = Color.DimGray;
        // The designer leaves the strip undocked; docking it here and bringing it to the front
        // changes the order in which the docked controls claim space.
        statusStripMain.Dock = DockStyle.Bottom;
        statusStripMain.SizingGrip = false;
        statusStripMain.BringToFront();
        // Hashing makes the textbox show a 32-character uppercase hex string, whatever the length
        // or content of the raw hardware values.
        txtDeviceId.Text = ComputeMd5Hex(GetCompositeDeviceId());
        txtCursorPath.Text = GetDefaultCursorPath();
        AppendLog("程序已启动，等待执行。");
        // Called here so the menu highlight matches the panel that is visible at startup.
        ShowCursorLoginView();
        // Reading Handle inside ApplyGlassEffect creates the window handle early if it does not
        // exist yet.
        ApplyGlassEffect();
    }

    private void btnMenuCursorLogin_Click(object? sender, EventArgs e)
    {
        ShowCursorLoginView();
    }

    private void btnMenuVipLogin_Click(object? sender, EventArgs e)
    {
        ShowVipLoginView();
    }

    private void btnStartSwitch_Click(object? sender, EventArgs e)
    {
        // Only blank or whitespace-only token text stops the flow; the token content is not
        // examined here.
        if (string.IsNullOrWhiteSpace(txtToken.Text))
        {
            AppendLog("请先输入 Token。");
            return;
        }

        AppendLog("开始换号流程...");
        AppendLog("Token 校验通过，准备刷新 Cursor 认证信息。");
        AppendLog("换号完成（当前为界面演示逻辑，待接入真实功能）。");
    }

    private void btnClearLog_Click(object? sender, EventArgs e)
    {
        // Clear runs before AppendLog, so the confirmation is the only line left.
        txtRunLog.Clear();
        AppendLog("日志已清空。");
    }

    private void grpVipActivation_Enter(object? sender, EventArgs e)
    {
    }

    private void txtRunLog_TextChanged(object? sender, EventArgs e)
    {
    }

    private void btnActivateVip_Click(object? sender, EventArgs e)
    {
        // Whitespace-only codes count as empty; any other text turns the status label green and
        // marks it activated.
        if (string.IsNullOrWhiteSpace(txtActivationCode.Text))
        {
            MessageBox.Show("请填写激活码后再激活。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        lblVipStatusValue.Text = "已激活";
        lblVipStatusValue.ForeColor = Color.ForestGreen;
        AppendLog("会员激活成功。");
        MessageBox.Show("会员激活成功。", "激活结果", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void btnRefreshCursor_Click(object? sender, EventArgs e)
    {
        AppendLog("已执行刷新 Cursor（换号功能）请求。");
        MessageBox.Show("刷新 Cursor 已执行（演示逻辑）。", "执行完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void btnAutoFindCursorPath_Click(object? sender, EventArgs e)
    {
        // Recomputes the fixed per-user install location; whether the file exists there is not
        // checked.
        txtCursorPath.Text = GetDefaultCursorPath();
        AppendLog($"已自动查找 Cursor 路径：{txtCursorPath.Text}");
    }

    private void btnManualCursorPath_Click(object? sender, EventArgs e)
    {
        // CheckFileExists makes the dialog refuse names that do not exist, so only an existing
        // file reaches the textbox; the first filter limits the list to files named Cursor.exe.
        using var dialog = new OpenFileDialog
        {
            Title = "请选择 Cursor.exe",
            Filter = "Cursor 可执行文件|Cursor.exe|可执行文件|*.exe|所有文件|*.*",
            CheckFileExists = true,
            Multiselect = false
        };

        // Cancel leaves the previous path and the log untouched.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            txtCursorPath.Text = dialog.FileName;
            AppendLog($"已手动配置 Cursor 路径：{txtCursorPath.Text}");
        }
    }

    private void btnCopyDeviceId_Click(object? sender, EventArgs e)
    {
        // Clipboard.SetText throws on an empty string, so an empty id returns quietly.
        if (string.IsNullOrWhiteSpace(txtDeviceId.Text))
        {
            return;
        }

        Clipboard.SetText(txtDeviceId.Text);
        AppendLog("设备号已复制到剪贴板。");
    }

    private void btnEmergencyRepair_Click(object? sender, EventArgs e)
    {
        AppendLog("应急检修已触发，请稍后查看处理结果。");
        MessageBox.Show("应急检修已触发（演示逻辑）。", "应急检修", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void btnDonate_Click(object? sender, EventArgs e)
    {
        // The using scope disposes the form after the modal ShowDialog returns, so the log line is
        // written only after the dialog closes.
        using var donateForm = BuildDonateForm();
        donateForm.ShowDialog(this);
        AppendLog("已打开捐赠支持窗口。");
    }

    private void btnCheckUpdate_Click(object? sender, EventArgs e)
    {
        AppendLog("检查更新完成，当前为最新版本（演示逻辑）。");
        MessageBox.Show("当前已是最新版本。", "检查更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// true highlights the Cursor login button and resets the VIP button to the system color; false
    /// does the reverse.
    /// </summary>
    private void SetActiveMenu(bool isCursorLogin)
    {
        btnMenuCursorLogin.BackColor = isCursorLogin ? Color.LightSteelBlue : SystemColors.Control;
        btnMenuCursorLogin.ForeColor = SystemColors.ControlText;
        btnMenuVipLogin.BackColor = isCursorLogin ? SystemColors.Control : Color.LightSteelBlue;
        btnMenuVipLogin.ForeColor = SystemColors.ControlText;
    }

    private void ShowCursorLoginView()
    {
        // Both views fill the same bounds inside panelContentHost, so one is shown and brought to
        // the front while the other is hidden.
        panelCursorLoginView.Visible = true;
        panelCursorLoginView.BringToFront();
        panelVipView.Visible = false;
        SetActiveMenu(true);
    }

    private void ShowVipLoginView()
    {
        panelVipView.Visible = true;
        panelVipView.BringToFront();
        panelCursorLoginView.Visible = false;
        SetActiveMenu(false);
    }

    private static string GetDefaultCursorPath()
    {
        // Example: the result is <LocalAppData>\Programs\cursor\Cursor.exe for the current user.
        var localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        return Path.Combine(localAppData, "Programs", "cursor", "Cursor.exe");
    }

    private static string GetCompositeDeviceId()
    {
        // Each part becomes "NA" when missing, so the joined id always has three dash-separated
        // fields, and dashes inside values are stripped so they cannot shift those fields; serial
        // "AB 12" and cpu "BFEB-FBFF" with no uuid give "AB12-BFEBFBFF-NA".
        var baseBoardSerial = NormalizeHardwareValue(QueryWmiFirst("SELECT SerialNumber FROM Win32_BaseBoard", "SerialNumber"));
        var cpuId = NormalizeHardwareValue(QueryWmiFirst("SELECT ProcessorId FROM Win32_Processor", "ProcessorId"));
        var windowsUuid = NormalizeHardwareValue(GetWindowsUuid());
        return string.Join("-", baseBoardSerial, cpuId, windowsUuid);
    }

    private static string GetWindowsUuid()
    {
        // Registry.GetValue yields null when the key or value is absent, so the null-conditional
        // ToString gives null and the WMI fallback runs.
        var machineGuid = Registry.GetValue(
                @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography",
                "MachineGuid",
                null)
            ?.ToString();

        if (!string.IsNullOrWhiteSpace(machineGuid))
        {
            return machineGuid;
        }

        var wmiUuid = QueryWmiFirst("SELECT UUID FROM Win32_ComputerSystemProduct", "UUID");
        // When both sources are blank the result is "NA".
        return string.IsNullOrWhiteSpace(wmiUuid) ? "NA" : wmiUuid;
    }

    /// <summary>
    /// Returns the first non-blank value of propertyName across the result objects, or an empty
    /// string when none has one or the query throws.
    /// </summary>
    private static string QueryWmiFirst(string query, string propertyName)
    {
        try
        {
            using var searcher = new ManagementObjectSearcher(query);
            using var collection = searcher.Get();
            foreach (var item in collection)
            {
                var value = item[propertyName]?.ToString();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }
            }
        }
        catch
        {
            // Ignore WMI access issues and fallback to safe default value.
        }

        return string.Empty;
    }

    private static string NormalizeHardwareValue(string value)
    {
        // Blank input, including the empty string from a failed WMI query, maps to "NA".
        if (string.IsNullOrWhiteSpace(value))
        {
            return "NA";
        }

        // Trims, then removes spaces and hyphens: " 1234-AB CD " becomes "1234ABCD".
        return value.Trim().Replace(" ", string.Empty).Replace("-", string.Empty);
    }

    private static string ComputeMd5Hex(string input)
    {
        using var md5 = MD5.Create();
        // The UTF-8 bytes of the composite id feed the hash, and ToHexString turns the 16-byte
        // digest into uppercase hex with no separators.
        var bytes = Encoding.UTF8.GetBytes(input);
        var hash = md5.ComputeHash(bytes);
        return Convert.ToHexString(hash);
    }

    private static string GetAppVersion()
    {
        // The informational version may carry a "+" suffix with build metadata; everything from
        // the first "+" on is dropped, so "1.2.0+abc123" gives "1.2.0", while a "+" at index 0
        // leaves the string whole.
        var infoVersion = typeof(Form1).Assembly
            .GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false)
            .OfType<AssemblyInformationalVersionAttribute>()
            .FirstOrDefault()?.InformationalVersion;

        if (!string.IsNullOrWhiteSpace(infoVersion))
        {
            var plusIndex = infoVersion.IndexOf('+');
            return plusIndex > 0 ? infoVersion[..plusIndex] : infoVersion;
        }

        // Without that attribute the assembly version is used, and "0.0.0" when the assembly has
        // none.
        return typeof(Form1).Assembly.GetName().Version?.ToString() ?? "0.0.0";
    }

    private void AppendLog(string message)
    {
        // Each entry starts with local time as HH:mm:ss and ends with a newline.
        txtRunLog.AppendText($"[{DateTime.Now:HH:mm:ss}] {message}{Environment.NewLine}");
        // Moving the caret to the end before ScrollToCaret keeps the newest line in view.
        txtRunLog.SelectionStart = txtRunLog.TextLength;
        txtRunLog.ScrollToCaret();
    }

    private static Form BuildDonateForm()
    {
        var form = new Form
        {
            Text = "捐赠支持",
            StartPosition = FormStartPosition.CenterParent,
            FormBorderStyle = FormBorderStyle.FixedDialog,
            MinimizeBox = false,
            MaximizeBox = false,
            ClientSize = new Size(860, 680)
        };

        var descLabel = new Label
        {
            Dock = DockStyle.Top,
            Height = 150,
            Padding = new Padding(20, 16, 20, 10),
            Font = new Font("Microsoft YaHei UI", 11F),
            TextAlign = ContentAlignment.MiddleLeft,
            Text = "您的捐赠将用于维护和改进本软件。\r\n" +
                   "感谢各位，为爱发电，软主需要大家的支持与关注!\r\n" +
                   "有问题请联系QQ:123456789"
        };

        var layout = new TableLayoutPanel
        {
            Dock = DockStyle.Fill,
            ColumnCount = 2,
            RowCount = 1,
            Padding = new Padding(16, 0, 16, 16)
        };
        layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));

        layout.Controls.Add(CreateDonateImagePanel("微信赞赏码", "wx.jpg"), 0, 0);
        layout.Controls.Add(CreateDonateImagePanel("支付宝赞赏码", "支付宝.jpg"), 1, 0);

        // Docking runs from the last control added, so the label docks to the top first and the
        // Fill layout takes the remaining space.
        form.Controls.Add(layout);
        form.Controls.Add(descLabel);
        return form;
    }

    private static Control CreateDonateImagePanel(string title, string fileName)
    {
        var panel = new Panel
        {
            Dock = DockStyle.Fill,
            Padding = new Padding(10)
        };

        var titleLabel = new Label
        {
            Dock = DockStyle.Top,
            Height = 32,
            Font = new Font("Microsoft YaHei UI", 10.5F, FontStyle.Bold),
            TextAlign = ContentAlignment.MiddleCenter,
            Text = title
        };

        var imageHost = new Panel
        {
            Dock = DockStyle.Fill,
            Padding = new Padding(8),
            BorderStyle = BorderStyle.FixedSingle
        };

        var picture = new PictureBox
        {
            Dock = DockStyle.Fill,
            SizeMode = PictureBoxSizeMode.Zoom,
            BackColor = Color.WhiteSmoke
        };

        // When the file is missing, a gray label naming it is shown in place of the image.
        var path = ResolveDonateImagePath(fileName);
        if (File.Exists(path))
        {
            var image = Image.FromFile(path);
            picture.Image = image;
            // Image.FromFile keeps the file open while the image lives, so the image is disposed
            // together with the PictureBox when the dialog is torn down.
            picture.Disposed += (_, _) => image.Dispose();
            imageHost.Controls.Add(picture);
        }
        else
        {
            var missingLabel = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = Color.DimGray,
                Font = new Font("Microsoft YaHei UI", 10F),
                Text = $"未找到图片：{fileName}"
            };
            imageHost.Controls.Add(missingLabel);
        }

        // Same docking order as the dialog: the title, added last, takes the top and imageHost
        // fills the rest.
        panel.Controls.Add(imageHost);
        panel.Controls.Add(titleLabel);
        return panel;
    }

    private static string ResolveDonateImagePath(string fileName)
    {
        // The path is built from the executable's base directory, not the current working
        // directory.
        var appDir = AppDomain.CurrentDomain.BaseDirectory;
        return Path.Combine(appDir, "assets", "imgs", fileName);
    }

    private void ApplyGlassEffect()
    {
        // Builds below 22000 return without calling into DWM.
        if (!OperatingSystem.IsWindowsVersionAtLeast(10, 0, 22000))
        {
            return;
        }

        // Any exception from the native calls is swallowed, so the constructor always finishes.
        try
        {
            int backdropType = 2;
            DwmSetWindowAttribute(this.Handle, DWMWA_SYSTEMBACKDROP_TYPE, ref backdropType, sizeof(int));
            int cornerMode = 2;
            DwmSetWindowAttribute(this.Handle, DWMWA_WINDOW_CORNER_PREFERENCE, ref cornerMode, sizeof(int));
        }
        catch
        {
        }
    }
}
