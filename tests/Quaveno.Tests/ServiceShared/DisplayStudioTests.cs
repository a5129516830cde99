/*
 * Exercises the layout and copy behaviour of the display-studio symbol classes. The first checks
 * pin the sizes derived from Size or SizeW for Size 120, including how ShowCurrent and
 * GraphicPosition change height and width. One test covers ASigOutObject's manual-mode highlight.
 * The clone tests share one pattern: set several properties, Clone, rename the copy, then check
 * that the copy kept the settings and the original kept its Name.
 */
using Quaveno.Service.Shared.DisplayStudio;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class DisplayStudioTests
    {
        [Fact]
        public void MotorLayoutFollowsSizeAndTheCurrentValue()
        {
            // With Size 120 the expected derived values are SymbolSize 74 and ValueWidth 109, and
            // every later check in this test builds on the same Size.
            var motor = new Mot1DObject { Size = 120 };

            Assert.Equal(74, motor.SymbolSize);
            Assert.Equal(109, motor.ValueWidth);

            // Showing the current raises Height to 160 while the graphic is still in its default
            // position.
            motor.ShowCurrent = true;
            Assert.Equal(160, motor.Height);

            // Moving the current graphic to the right trades height for width: Height drops by 25
            // to 135 and Width becomes 190.
            motor.GraphicPosition = CurrentGraphicPosition.Right;
            Assert.Equal(135, motor.Height);
            Assert.Equal(190, motor.Width);
        }

        [Fact]
        public void SymbolAndGridSizesFollowANewSizeWhicheverIsReadFirst()
        {
            // Each assert builds a fresh object, so in one pair SymbolSizeXY is read first and in
            // the other GridSize2 is. For all five types, both must already reflect Size 120 (37
            // and 62), whichever is computed first.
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
        public void AnOutputTileHighlightsItsOwnManualMode()
        {
            // Man in the HMI status is enough to show the highlight while HighlightManualMode
            // keeps its default.
            var tile = new ASigOutObject { HmiStatus = new ASigOut_Status { Man = true } };
            Assert.True(tile.ShowHighlightManualMode);

            // Clearing the tile's own HighlightManualMode hides the highlight even though the
            // status still reports Man.
            tile.HighlightManualMode = false;
            Assert.False(tile.ShowHighlightManualMode);
        }

        [Fact]
        public void ASequenceCloneKeepsItsSettingsAndItsOwnBlock()
        {
            var element = new Seq2DirObject { Size = 120, FontSizeStep = 16, StepInfoColor = "#FF00FF00", StartStep1Text = "fill", Release_Start = "B7", Name = "S1" };

            // The copy is renamed straight after cloning, and the last assert checks the original
            // still reads S1, so the copy does not share that state.
            var copy = (Seq2DirObject)element.Clone();
            copy.Name = "S2";

            Assert.Equal(120, copy.Size);
            // Height is compared with the original's rather than with a fixed number, so the copy
            // only needs to match it.
            Assert.Equal(element.Height, copy.Height);
            Assert.Equal(16, copy.FontSizeStep);
            Assert.Equal("#FF00FF00", copy.StepInfoColor);
            Assert.Equal("fill", copy.StartStep1Text);
            Assert.Equal("B7", copy.Release_Start);
            Assert.Equal("S1", element.Name);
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
            var tile = new ASigOutObject { SizeW = 200, FontSizeValue = 24, DisplayUnit = "%", DecimalPlaces = 2, Protection_Force = "B3", Name = "Y1" };

            var copy = (ASigOutObject)tile.Clone();
            copy.Name = "Y2";

            Assert.Equal(200, copy.SizeW);
            // Width follows SizeW, so SizeW 200 on the original shows up as Width 200 on the copy.
            Assert.Equal(200, copy.Width);
            Assert.Equal(24, copy.FontSizeValue);
            Assert.Equal("%", copy.DisplayUnit);
            Assert.Equal(2, copy.DecimalPlaces);
            Assert.Equal("B3", copy.Protection_Force);
            Assert.Equal("Y1", tile.Name);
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
            var text = new TextObject { SizeW = 120, ViewText = "Pump", CapitelLetters = true, ForegroundColor = "#FF00FF00", GraphicType = TextObjGraphicType.Groupbox, LinkTarget = "P2", Name = "T1" };

            var copy = (TextObject)text.Clone();
            copy.Name = "T2";

            Assert.Equal(120, copy.Width);
            // With CapitelLetters on, the entered Pump reads back as PUMP.
            Assert.Equal("PUMP", copy.ViewText);
            Assert.Equal("#FF00FF00", copy.ForegroundColor);
            // Setting GraphicType to Groupbox is what makes IsGroupBox true on the copy.
            Assert.True(copy.IsGroupBox);
            Assert.Equal("P2", copy.LinkTarget);
            // Turning the flag off on the copy gives back Pump, so the text was copied as entered,
            // not in its upper-cased reading.
            copy.CapitelLetters = false;
            Assert.Equal("Pump", copy.ViewText);
            Assert.Equal("T1", text.Name);
        }

        [Fact]
        public void AMotorCloneKeepsItsSettingsAndItsOwnBlock()
        {
            var motor = new Mot1FObject { ShowCurrent = true, GraphicPosition = CurrentGraphicPosition.Right, Size = 120, FontSizeValue = 18, RotaionAngleOn = 90, Release_Start = "B2", Name = "M1" };

            var copy = (Mot1FObject)motor.Clone();
            copy.Name = "M2";

            Assert.Equal(120, copy.Size);
            // ShowCurrent with the graphic on the right at Size 120 gives Width 190, the same
            // number the layout test expects for Mot1DObject.
            Assert.Equal(190, copy.Width);
            Assert.Equal(18, copy.FontSizeValue);
            Assert.Equal(90, copy.RotaionAngleOn);
            Assert.Equal("B2", copy.Release_Start);
            Assert.Equal("M1", motor.Name);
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
        public void ATwoWayMotorCloneKeepsItsSettingsAndItsOwnBlock()
        {
            var motor = new Mot2FObject { Size = 120, Release_Reverse = "B4", Name = "M1" };

            var copy = (Mot2FObject)motor.Clone();
            copy.Name = "M2";

            Assert.Equal(120, copy.Size);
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
            // As in the PIDObject case, Width 150 with no Height set gives the copy a Height of
            // 65.
            Assert.Equal(65, copy.Height);
            Assert.Equal("T1", faceplate.Name);
        }
    }
}
