using System.Windows.Forms;
using CashDrawerLib;
using CashDrawerLibDemo;
using OpenLibSys;
using Xunit;

// The stand-in's port space is shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CashDrawerTests
{
    const ushort OpenPort = 0xA03, StatusPort = 0xA00;

    [Fact]
    public void LoadedDrawerPulsesOpenLineAndReadsStatusBit()
    {
        var ports = new Ols();
        var drawer = new CashDrawer();
        Assert.True(drawer.LoadLib());

        // OpenDrawer is expected to set bit 0 of the open port and leave the other bits: 0xA4
        // becomes 0xA5.
        ports.WriteIoPortByte(OpenPort, 0xA4);
        Assert.True(drawer.OpenDrawer());
        Assert.Equal(0xA5, ports.ReadIoPortByte(OpenPort));

        // The status port must read as open at 0xFE and as closed at 0x01.
        ports.WriteIoPortByte(StatusPort, 0xFE);
        Assert.Equal(CashDrawerStatus.DrawerOpen, drawer.GetCashDrawerStatus());
        ports.WriteIoPortByte(StatusPort, 0x01);
        Assert.Equal(CashDrawerStatus.DrawerClose, drawer.GetCashDrawerStatus());
        ports.WriteIoPortByte(StatusPort, 0xFF);
    }

    [Fact]
    public void UnloadedDrawerLeavesPortsAloneAndStatusUnknown()
    {
        var ports = new Ols();
        var drawer = new CashDrawer();
        // A zero open port makes any write by an unloaded drawer show up in the later read.
        ports.WriteIoPortByte(OpenPort, 0x00);
        Assert.False(drawer.OpenDrawer());
        Assert.Equal(CashDrawerStatus.Unknown, drawer.GetCashDrawerStatus());

        Assert.True(drawer.LoadLib());
        drawer.UnLoadLib();
        Assert.False(drawer.OpenDrawer());
        // The port still reads 0x00, so OpenDrawer after UnLoadLib wrote nothing.
        Assert.Equal(0x00, ports.ReadIoPortByte(OpenPort));
        Assert.Equal(CashDrawerStatus.Unknown, drawer.GetCashDrawerStatus());
        ports.WriteIoPortByte(OpenPort, 0xFF);
    }

    [Fact]
    public void FormButtonsDriveTheDrawer()
    {
        using (var form = new Form1())
        {
            form.Show();
            // Controls are found by their Name, so renaming them on the form breaks this test.
            Control status = form.Controls["StatusTxt"], lib = form.Controls["LibStatusLabel"];
            // PerformClick runs the click handler before returning, so the text read next is
            // already updated.
            string Click(string button, Control shown)
            {
                ((Button)form.Controls[button]).PerformClick();
                return shown.Text;
            }

            Assert.Equal("Cash Drawer status unknown", Click("CashDrawerStatusBtn", status));
            Assert.Equal("Load lib OK", Click("LoadLibBtn", lib));
            Assert.Equal("Open cash Drawer successfully", Click("OpenCashDrawerBtn", status));
            // The status port still holds 0xFF, which reads as closed.
            Assert.Equal("Cash Drawer is close", Click("CashDrawerStatusBtn", status));
            Assert.Equal("UnLoad lib finish", Click("UnLoadLibBtn", lib));
            Assert.Equal("Open cash Drawer failed", Click("OpenCashDrawerBtn", status));
        }
    }
}
