using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using KotlinModels;
using RenvaTia;
using Xunit;

/// <summary>
/// RenvaTia: the host registers a handler with a Callback method, and shared logic calls it
/// through the matching Fun field.
/// </summary>
public class RegistryTests
{
    [Fact]
    public void DateTimeCallsTheLastRegisteredHandler()
    {
        RenvaTia.DateTime.CurrentTimeMillisCallback(() => 1);
        RenvaTia.DateTime.CurrentTimeMillisCallback(() => 2);

        Assert.Equal(2, RenvaTia.DateTime.CurrentTimeMillisFun());
    }

    [Fact]
    public void ModifySingleRepeatReturnsTheChosenOption()
    {
        ModifySingleRepeat.ShowDeleteChoiceDialogCallback(options => options[1]);

        Assert.Equal("all", ModifySingleRepeat.ShowDeleteChoiceDialogFun(new List<String> { "this", "all" }));
    }

    [Fact]
    public void ToolsReturnsTheHostsId()
    {
        Tools.GetUUIDFunCallback(() => "id-1");

        Assert.Equal("id-1", Tools.GetUUIDFun());
    }

    [Fact]
    public void UtilsHandsTheToastToTheHost()
    {
        String shown = null;
        Utils.ToastCallback(text => shown = text);

        Utils.GetToastFun("saved");

        Assert.Equal("saved", shown);
    }

    [Fact]
    public void ValvoNixTaskReturnsTheHostsTask()
    {
        var task = new TASK();
        ValvoNixTask.GetTaskByIdCallback(id => id == "t1" ? task : null);

        Assert.Same(task, ValvoNixTask.GetTaskByIdFun("t1"));
    }

    [Fact]
    public void ArgumentsOfOneTypeArriveInTheFieldsOrder()
    {
        var calendar = new TTCalendar();
        RenvaTia.DateTime.SetDayOfWeekCallback((a, b, c, zone, d, e) => a == 1 && b == 2 && c == 3 && zone == "UTC" && d == 4 && e == 5 ? calendar : null);
        RenvaTia.DateTime.FormatDateByTimeZoneCallback((zone, millis, pattern) => zone + "|" + millis + "|" + pattern);
        String moved = null;
        ValvoNixTask.UpdateTaskParentCallback((task, parentId, oldParentId) => moved = parentId + "<" + oldParentId);

        Assert.Same(calendar, RenvaTia.DateTime.SetDayOfWeekFun(1, 2, 3, "UTC", 4, 5));
        Assert.Equal("Asia/Shanghai|7|yyyy", RenvaTia.DateTime.FormatDateByTimeZoneFun("Asia/Shanghai", 7, "yyyy"));
        ValvoNixTask.UpdateTaskParentFun(new TASK(), "new", "old");
        Assert.Equal("new<old", moved);
    }

    /// <summary>
    /// Every Callback stores its handler in a Fun field of the handler's type, and every Fun field
    /// is filled by exactly one Callback.
    /// </summary>
    [Theory]
    [InlineData(typeof(RenvaTia.DateTime))]
    [InlineData(typeof(ModifySingleRepeat))]
    [InlineData(typeof(Tools))]
    [InlineData(typeof(Utils))]
    [InlineData(typeof(ValvoNixTask))]
    public void EachCallbackFillsItsOwnField(Type registry)
    {
        var fields = registry.GetFields(BindingFlags.Public | BindingFlags.Static);
        var callbacks = registry.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name.EndsWith("Callback"));
        var filled = new List<FieldInfo>();
        foreach (var callback in callbacks)
        {
            var type = callback.GetParameters().Single().ParameterType;
            var invoke = type.GetMethod("Invoke");
            var handler = Expression.Lambda(type, Expression.Default(invoke.ReturnType),
                invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType))).Compile();

            callback.Invoke(null, new object[] { handler });

            var field = Assert.Single(fields, f => ReferenceEquals(f.GetValue(null), handler));
            Assert.Equal(type, field.FieldType);
            filled.Add(field);
        }
        Assert.Equal(fields.OrderBy(f => f.Name), filled.Distinct().OrderBy(f => f.Name));
        Assert.Equal(fields.Length, filled.Count);
    }
}
