/*
 * Each test gets a fresh form from the constructor and closes it in Dispose. The constructor
 * reroutes every message box text into shown, so an empty shown means no button action threw:
 * AddButton catches each exception and passes it to ExceptionBox, which shows its message. The
 * buttons act on the parameter row bound to the controls, and ParamTable reaches that table
 * through the DataView behind txtFilename's first binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Ice.Lib.App;
using Ice.Lib.Framework;
using Xunit;

// Each test opens the screen as the host does, through Launch, and works it through its controls.
public class LaunchTests : IDisposable
{
    private readonly List<string> shown = new List<string>();
    private readonly EpiBaseForm form;

    public LaunchTests()
    {
        // Every EpiMessageBox.Show, including the one ExceptionBox makes, is added to shown
        // instead of opening a modal box that would block the run.
        Ice.Lib.EpiMessageBox.Display = shown.Add;
        // Open runs InitializeLaunch, TransactionLoad, BindControls and Show in that order, so the
        // controls are already bound to the loaded row when a test starts.
        form = new Launch { Session = new Ice.Core.Session("tester") }.Open();
    }

    public void Dispose()
    {
        // Closing raises FormClosed, and EpiBaseForm's handler for it disposes the transaction.
        form.Close();
    }

    private Control Find(string name)
    {
        // The search covers nested controls, including those hosted on HostToolStrip; a name that
        // matches nothing gives an empty array, so [0] throws.
        return form.Controls.Find(name, true)[0];
    }

    private void Click(string button)
    {
        // AddButton set each item's Name to its button text, so the text finds the item.
        form.HostToolStrip.Items[button].PerformClick();
    }

    private DataTable ParamTable => ((DataView)Find("txtFilename").DataBindings[0].DataSource).Table;

    [Fact]
    public void Open_ShowsTheScreenWithTheNewParameterRow()
    {
        Assert.Equal("Update Group to Cols Map using Part Class", form.Text);
        Assert.Equal("Log File Name:", Find("lblFilename").Text);
        Assert.NotNull(form.HostToolStrip.Items["Submit"]);
        Assert.Equal(1, ParamTable.Rows.Count);
        Assert.Equal("0", Find("AgentSchedNum").Text);
    }

    [Fact]
    public void Open_WithoutSession_FailsInBOConnect()
    {
        // The launch has no Session here, so EpiTransaction.Session gives null through its ILaunch
        // cast. The failure is expected to leave Open itself, before any button exists to catch
        // it.
        var ex = Assert.Throws<ApplicationException>(() => new Launch().Open());
        Assert.Equal(EpiString.GetString("invalidSender"), ex.Message);
        Assert.Contains("BOConnect", ex.StackTrace);
    }

    [Fact]
    public void Close_RemovesTheColumnHandlers()
    {
        // Setting RecurringTask to true and then AgentSchedNum to 0 would clear the tick while the
        // screen is open (see ScheduleNumberZero_UnticksRecurring). Once Close has run, the tick
        // is expected to stay.
        DataTable table = ParamTable;
        form.Close();
        table.Rows[0]["RecurringTask"] = true;
        table.Rows[0]["AgentSchedNum"] = 0L;
        Assert.Equal(true, table.Rows[0]["RecurringTask"]);
    }

    [Fact]
    public void Submit_WritesTheLogNamedOnTheScreen()
    {
        // A fresh temp name keeps the file from any earlier run out of the check.
        string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
        Find("txtFilename").Text = log;
        Click("Submit");
        Assert.Empty(shown);
        Assert.Contains("UpdatePcValueGrpRelToCols ran at", File.ReadAllText(log));
        Assert.Contains("LogFileName=" + log + ", AgentSchedNum=0, RecurringTask=False", File.ReadAllText(log));
    }

    [Fact]
    public void Schedule_FromAgentBringsTheScheduledParametersBack()
    {
        // The bindings use OnPropertyChanged, so each Text or Checked assignment is already
        // written to the row when a button is clicked.
        Find("txtFilename").Text = "a.log";
        Find("AgentSchedNum").Text = "5";
        ((CheckBox)Find("RecurringTask")).Checked = true;
        // SubmitToAgent reads schedule 5 from the row and uses task number lastTaskNum + 1, which
        // is 1 on this new transaction. From Agent then asks for the same agent, schedule and
        // task.
        Click("Schedule");
        Find("txtFilename").Text = "b.log";
        ((CheckBox)Find("RecurringTask")).Checked = false;
        Click("From Agent");
        Assert.Empty(shown);
        Assert.Equal("a.log", Find("txtFilename").Text);
        Assert.Equal("5", Find("AgentSchedNum").Text);
        Assert.True(((CheckBox)Find("RecurringTask")).Checked);
    }

    [Fact]
    public void Clear_EmptiesTheScreen_AndFromAgentFillsItAgain()
    {
        Find("txtFilename").Text = "c.log";
        Click("Schedule");
        Click("Clear");
        // Clearing removes the row, so Row becomes -1 and Notify blanks and disables the bound
        // controls.
        Assert.Equal(0, ParamTable.Rows.Count);
        Assert.Equal("", Find("txtFilename").Text);
        // The transaction still holds schedule 0 and task 1 from the Schedule click, so the row
        // comes back.
        Click("From Agent");
        Assert.Empty(shown);
        Assert.Equal("c.log", Find("txtFilename").Text);
    }

    [Fact]
    public void Clear_ThatFails_IsShownOnceAndNotRethrown()
    {
        ParamTable.TableClearing += (sender, e) => throw new InvalidOperationException("locked");
        Click("Clear");
        // One message means the exception went through AddButton's catch exactly once and did not
        // leave PerformClick.
        Assert.Equal(new[] { "locked" }, shown);
    }

    [Fact]
    public void ScheduleNumberZero_UnticksRecurring()
    {
        var recurring = (CheckBox)Find("RecurringTask");
        recurring.Checked = true;
        Find("AgentSchedNum").Text = "3";
        Assert.True(recurring.Checked);
        Find("AgentSchedNum").Text = "0";
        Assert.False(recurring.Checked);
    }

    [Fact]
    public void SaveTask_TaskDefBringsTheSavedParametersBack()
    {
        Find("txtFilename").Text = "saved.log";
        Click("Save Task");
        Find("txtFilename").Text = "other.log";
        Click("Task Def");
        Assert.Empty(shown);
        Assert.Equal("saved.log", Find("txtFilename").Text);
    }

    [Fact]
    public void Tokens_ShowsTheListForTheLogFileNameType()
    {
        Click("Tokens");
        // The button passes the LogFileName column's DataType.Name, "String" for a string column,
        // as the token type.
        Assert.Equal(new[] { "CurrentDate~CurrentTime~CurrentUser" }, shown);
    }
}
