/*
 * Exercises the process-display objects. Dashboard tiles must follow their Tag's value, clamp or
 * wrap it, stop following a replaced tag and copy another tile's layout. Other tests cover loading
 * an object through ObjectTypeJsonConverter, derived symbol and grid sizes, and the manual-mode
 * highlight. For each symbol type, Clone must carry the settings across, and renaming the copy
 * must leave the original's Name alone.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Quaveno.Service.Shared.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class ProcessDisplayTests
    {
        [Fact]
        public void DashboardFollowsItsTagValueAndClampsItJustOutsideTheRange()
        {
            var tag = new Tag { LEU = 0, UEU = 100, Value = 40 };
            var dashboard = new DashboardTagObject { Data = tag };
            // EffectiveValue is read after each change to tag.Value without touching the dashboard
            // again, so it must follow the tag it holds.
            Assert.Equal(40, dashboard.EffectiveValue);

            // Values outside the 0–100 range are clamped 2.5 beyond the nearer end: 150 reads
            // 102.5 and -20 reads -2.5.
            tag.Value = 150;
            Assert.Equal(102.5, dashboard.EffectiveValue);

            tag.Value = -20;
            Assert.Equal(-2.5, dashboard.EffectiveValue);
        }

        [Fact]
        public void DashboardStopsFollowingAReplacedTag()
        {
            var old = new Tag { UEU = 100, Value = 10 };
            var dashboard = new DashboardTagObject { Data = old };
            dashboard.Data = new Tag { UEU = 100, Value = 20 };

            // Changing the replaced tag afterwards must not reach the dashboard, which keeps
            // showing the new tag's 20.
            old.Value = 30;

            Assert.Equal(20, dashboard.EffectiveValue);
        }

        [Fact]
        public void ABarWrapsAValueFarAboveItsLimitAtOnce()
        {
            var tag = new Tag { USL = 1, Value = 0.5 };
            var bar = new DashboardBarTagObject { Data = tag };

            // With USL 1, a value of 2.5 reads as 50.
            tag.Value = 2.5;
            Assert.Equal(50, bar.EffectiveValue);

            // The huge value is set on a worker task bounded to 10 seconds, so a set that never
            // finishes fails the test instead of hanging the run. Once the set completes, the bar
            // reads 100.
            var wrap = Task.Run(() => tag.Value = 1e17);
            Assert.True(wrap.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(100, bar.EffectiveValue);
        }

        [Fact]
        public void UpdateDataCopiesTheLayoutOfAnotherDashboard()
        {
            var dashboard = new DashboardTagObject();

            dashboard.UpdateData(new DashboardTagObject { FontSize = 14, ShowEngUnits = false });
            // An argument that is not a dashboard is ignored, which leaves the layout copied by
            // the previous call.
            dashboard.UpdateData("not a dashboard");

            Assert.Equal(14, dashboard.FontSize);
            Assert.False(dashboard.ShowEngUnits);
        }

        [Fact]
        public void AStoredRangeLoadsAsSavedWhateverTheJsonOrder()
        {
            // HighLimit comes before LowLimit in the JSON and both are negative. The cast needs
            // the converter to build an AnalogInObject from ObjectType, and the loaded limits must
            // equal the stored ones.
            var item = (AnalogInObject)JsonConvert.DeserializeObject<BaseObject>(
                "{\"ObjectType\":9,\"HighLimit\":-5,\"LowLimit\":-20}", new ObjectTypeJsonConverter());

            Assert.Equal(-20, item.LowLimit);
            Assert.Equal(-5, item.HighLimit);
        }

        [Fact]
        public void ACloneKeepsTheSettingsAndItsOwnBlock()
        {
            var symbol = new BSigObject { SizeW = 100, GraphicType = BSigGraphicType.Button, TextOn = "run", Name = "M1" };

            // Renaming the copy must leave the original's Name as M1, so the copy does not share
            // that state.
            var copy = (BSigObject)symbol.Clone();
            copy.Name = "M2";

            Assert.Equal(100, copy.SizeW);
            Assert.Equal(BSigGraphicType.Button, copy.GraphicType);
            Assert.Equal("run", copy.TextOn);
            Assert.Equal("M1", symbol.Name);
        }

        [Fact]
        public void SymbolAndGridSizesFollowANewSizeWhicheverIsReadFirst()
        {
            // Each assert builds a fresh object, so one pair reads SymbolSizeXY first and the
            // other reads GridSize2 first. For all five types, each value must already match Size
            // 120 (37 and 62).
            Assert.Equal(37, new VlvShOffPObject { Size = 120 }.SymbolSizeXY);
            Assert.Equal(62, new VlvShOffPObject { Size = 120 }.GridSize2);
            Assert.Equal(37, new Mot1DObject { Size = 120 }.SymbolSizeXY);
            Assert.Equal(62, new Mot1DObject { Size = 120 }.GridSize2);
            Assert.Equal(37, new Mot1FObject { Size = 120 }.SymbolSizeXY);
            Assert.Equal(62, new Mot1FObject { Size = 120 }.GridSize2);
            Assert.Equal(37, new Mot2FObject { Size = 120 }.SymbolSizeXY);
            Assert.Equal(62, new Mot2FObject { Size = 120 }.GridSize2);
            Assert.Equal(37, new Seq2DirObject { Size = 120 }.SymbolSizeXY);
            Assert.Equal(62, new Seq2DirObject { Size = 120 }.GridSize2);
        }

        [Fact]
        public void AnOutputSymbolHighlightsItsOwnManualMode()
        {
            // Man in the HMI status shows the highlight. Clearing HighlightManualMode on the
            // symbol hides it again, even while Man stays set.
            var symbol = new ASigOutObject { HmiStatus = new ASigOut_Status { Man = true } };
            Assert.True(symbol.ShowHighlightManualMode);

            symbol.HighlightManualMode = false;
            Assert.False(symbol.ShowHighlightManualMode);
        }

        [Fact]
        public void ASequenceCloneKeepsItsSettingsAndItsOwnBlock()
        {
            var symbol = new Seq2DirObject { Size = 120, FontSizeStep = 16, StepInfoColor = "#FF00FF00", StartStep1Text = "fill", Release_Start = "B7", Name = "S1" };

            var copy = (Seq2DirObject)symbol.Clone();
            copy.Name = "S2";

            Assert.Equal(120, copy.Size);
            // Height is compared with the original's, not with a fixed number.
            Assert.Equal(symbol.Height, copy.Height);
            Assert.Equal(16, copy.FontSizeStep);
            Assert.Equal("#FF00FF00", copy.StepInfoColor);
            Assert.Equal("fill", copy.StartStep1Text);
            Assert.Equal("B7", copy.Release_Start);
            Assert.Equal("S1", symbol.Name);
        }

        [Fact]
        public void APidCloneKeepsItsRangeSizeAndOwnBlock()
        {
            var faceplate = new PIDObject { LowLimit = -50, HighLimit = -10, Width = 150, Name = "C1" };

            var copy = (PIDObject)faceplate.Clone();
            copy.Name = "C2";

            Assert.Equal(-50, copy.LowLimit);
            Assert.Equal(-10, copy.HighLimit);
            Assert.Equal(150, copy.Width);
            // Height is never set, yet with Width 150 the copy is expected to read 65.
            Assert.Equal(65, copy.Height);
            Assert.Equal("C1", faceplate.Name);
        }

        [Fact]
        public void AnOutputCloneKeepsItsSettingsAndItsOwnBlock()
        {
            var symbol = new ASigOutObject { SizeW = 200, FontSizeValue = 24, DisplayUnit = "%", DecimalPlaces = 2, Protection_Force = "B3", Name = "Y1" };

            var copy = (ASigOutObject)symbol.Clone();
            copy.Name = "Y2";

            Assert.Equal(200, copy.SizeW);
            // Width follows SizeW, so the copy reads 200 for both.
            Assert.Equal(200, copy.Width);
            Assert.Equal(24, copy.FontSizeValue);
            Assert.Equal("%", copy.DisplayUnit);
            Assert.Equal(2, copy.DecimalPlaces);
            Assert.Equal("B3", copy.Protection_Force);
            Assert.Equal("Y1", symbol.Name);
        }

        [Fact]
        public void AValveCloneKeepsItsSettingsAndItsOwnBlock()
        {
            var valve = new VlvShOffPObject { Size = 120, Release_Open = "B5", Name = "V1" };

            var copy = (VlvShOffPObject)valve.Clone();
            copy.Name = "V2";

            Assert.Equal(120, copy.Size);
            Assert.Equal("B5", copy.Release_Open);
            Assert.Equal("V1", valve.Name);
        }

        [Fact]
        public void ATextCloneKeepsItsSettingsAndItsOwnBlock()
        {
            var text = new TextObject { SizeW = 120, ViewText = "Pump", ForegroundColor = "#FF00FF00", Horizontalalignment = Horizontal_Alignment.Right, Name = "T1" };

            var copy = (TextObject)text.Clone();
            copy.Name = "T2";

            Assert.Equal(120, copy.Width);
            // CapitelLetters is not set here, so ViewText reads back exactly as entered.
            Assert.Equal("Pump", copy.ViewText);
            Assert.Equal("#FF00FF00", copy.ForegroundColor);
            Assert.Equal(Horizontal_Alignment.Right, copy.Horizontalalignment);
            Assert.Equal("T1", text.Name);
        }

        [Fact]
        public void APidV2CloneKeepsItsSettingsAndItsOwnBlock()
        {
            var faceplate = new PIDv2Object { GraphicType = PIDGraphicType.BarGraph, SizeW = 60, BarChartMax = 250, Name = "C1" };

            var copy = (PIDv2Object)faceplate.Clone();
            copy.Name = "C2";

            Assert.Equal(60, copy.SizeW);
            Assert.Equal(250, copy.BarChartMax);
            Assert.Equal("C1", faceplate.Name);
        }

        [Fact]
        public void ATwoWayMotorCloneKeepsItsOwnBlock()
        {
            var motor = new Mot2FObject { Size = 120, Release_Reverse = "B4", Name = "M1" };

            var copy = (Mot2FObject)motor.Clone();
            copy.Name = "M2";

            Assert.Equal("B4", copy.Release_Reverse);
            Assert.Equal("M1", motor.Name);
        }

        [Fact]
        public void AnAnalogInputCloneKeepsItsRangeSizeAndOwnBlock()
        {
            var faceplate = new AnalogInObject { HighLimit = 200, LowLimit = 150, Width = 150, Name = "T1" };

            var copy = (AnalogInObject)faceplate.Clone();
            copy.Name = "T2";

            Assert.Equal(150, copy.LowLimit);
            Assert.Equal(200, copy.HighLimit);
            Assert.Equal(150, copy.Width);
            // As with PIDObject, Width 150 and no Height set give the copy a Height of 65.
            Assert.Equal(65, copy.Height);
            Assert.Equal("T1", faceplate.Name);
        }

        [Fact]
        public void AMotorCloneKeepsItsSettingsAndItsOwnBlock()
        {
            var motor = new Mot1FObject { ShowCurrent = true, Size = 120, DisplayUnit = "A", RotaionAngleOn = 90, Release_Start = "B9", Name = "M1" };

            var copy = (Mot1FObject)motor.Clone();
            copy.Name = "M2";

            Assert.Equal(120, copy.Size);
            // With ShowCurrent on, the copy's Height only has to equal the original's.
            Assert.Equal(motor.Height, copy.Height);
            Assert.Equal("A", copy.DisplayUnit);
            Assert.Equal(90, copy.RotaionAngleOn);
            Assert.Equal("B9", copy.Release_Start);
            Assert.Equal("M1", motor.Name);
        }
    }
}
