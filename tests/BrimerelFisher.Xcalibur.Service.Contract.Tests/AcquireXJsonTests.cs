/*
 * Pins the JSON key names that the AcquireX contract types read and write through Newtonsoft.Json.
 * Each test either deserializes a literal and checks the properties, or serializes a new object
 * into a JObject and compares its key list. The keys are not uniform across types: some use lower
 * camel case and some are capitalised, so these tests catch a renamed or re-cased key.
 */
using BrimerelFisher.Xcalibur.Service.Contract.AcquireX;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class AcquireXJsonTests
    {
        [Fact]
        public void ActionDetail_ReadsItsParameters()
        {
            // Every key in this literal is lower camel case, and "parameters" is an array holding
            // one object, so each ActionDetail property and the nested parameter type are read
            // from their lower-case names.
            var detail = JsonConvert.DeserializeObject<ActionDetail>(
                "{\"name\":\"Exclude\",\"isInclusionMode\":true,\"inputXml\":\"in.xml\"," +
                "\"parameters\":[{\"name\":\"mass\",\"apply\":\"always\"}]}");

            Assert.Equal("Exclude", detail.Name);
            Assert.True(detail.IsInclusionMode);
            Assert.Equal("in.xml", detail.InputXml);
            // Assert.Single fails unless the list has exactly one element, and it returns that
            // element so its fields can be checked.
            var parameter = Assert.Single(detail.Parameters);
            Assert.Equal("mass", parameter.Name);
            Assert.Equal("always", parameter.Apply);
            // When the "parameters" key is left out, Parameters stays null rather than becoming an
            // empty list, so code that reads it has to handle null.
            Assert.Null(JsonConvert.DeserializeObject<ActionDetail>("{\"name\":\"None\"}").Parameters);
        }

        [Fact]
        public void ActionInfoAndApiInfo_WriteTheirCapitalisedKeys()
        {
            var action = JObject.FromObject(new ActionInfo { Name = "a", IsMatrix = true, PreValue = "pre", PostValue = "post" });
            var api = JObject.FromObject(new ApiInfo { Name = "b", IsMatrix = true, ApiValue = "list" });

            // Assert.Equal on arrays also compares order, so this pins both the names and the
            // order in which they are written. ActionInfo writes name and isMatrix in lower case
            // but PreValue and PostValue capitalised, while ApiInfo capitalises IsMatrix too.
            Assert.Equal(new[] { "name", "isMatrix", "PreValue", "PostValue" }, Keys(action));
            Assert.Equal("pre", (string)action["PreValue"]);
            Assert.Equal(new[] { "name", "IsMatrix", "ApiValue" }, Keys(api));
            Assert.True(JsonConvert.DeserializeObject<ApiInfo>("{\"IsMatrix\":true}").IsMatrix);
        }

        [Fact]
        public void OtherInfos_ReadTheirLowerCaseKeys()
        {
            var id = JsonConvert.DeserializeObject<IdInfo>("{\"name\":\"n\",\"isMatrix\":true,\"idValue\":\"7\"}");
            // idNumber is a JSON string here, and IdNumber is compared with the string "2", so the
            // property is read as text, not as a number.
            var flag = JsonConvert.DeserializeObject<BoolInfo>("{\"name\":\"n\",\"idNumber\":\"2\",\"boolValue\":true}");
            // The {0} placeholder comes back unchanged, so Format is stored as the literal text
            // and not expanded when it is read.
            var method = JsonConvert.DeserializeObject<MethodNameInfo>("{\"name\":\"n\",\"format\":\"{0}_ms2\"}");

            Assert.Equal("n", id.Name);
            Assert.True(id.IsMatrix);
            Assert.Equal("7", id.IdValue);
            Assert.Equal("2", flag.IdNumber);
            Assert.True(flag.BoolValue);
            Assert.Equal("{0}_ms2", method.Format);
        }

        /// <summary>
        /// Gives the property names in the order the JObject holds them. For JObject.FromObject
        /// this is the order in which the object was serialized.
        /// </summary>
        private static string[] Keys(JObject json)
        {
            var keys = new System.Collections.Generic.List<string>();
            foreach (var property in json.Properties())
            {
                keys.Add(property.Name);
            }

            return keys.ToArray();
        }
    }
}
