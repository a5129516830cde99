/*
 * Checks that a RandomForest whose ErrorMeasure is MAE serializes and reads back as MAE, not as
 * MSE.
 */
using Newtonsoft.Json;
using Quaveno.Service.Shared.LogicEngine;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class LogicEngineTests
    {
        [Fact]
        public void TheAbsoluteErrorMeasureSurvivesARoundTrip()
        {
            var json = JsonConvert.SerializeObject(new RandomForest { ErrorMeasure = RandomForestErrorMeasures.MAE });
            var back = JsonConvert.DeserializeObject<RandomForest>(json);

            // Both checks are needed: the first rules out a fall back to MSE, and the second pins
            // the exact member.
            Assert.NotEqual(RandomForestErrorMeasures.MSE, back.ErrorMeasure);
            Assert.Equal("MAE", back.ErrorMeasure.ToString());
        }
    }
}
