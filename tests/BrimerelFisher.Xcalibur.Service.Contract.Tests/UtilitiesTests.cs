/*
 * Tests the Utilities helpers. TryCatch runs a delegate, returns its result, and on an exception
 * returns false or null while writing the message to an error holder. RetryMethodIfFalse repeats a
 * bool call until it succeeds or runs out of retries, treating a throw as a failed try until the
 * last attempt. GetDescription reads an enum value's Description attribute.
 */
using System;
using System.ComponentModel;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class UtilitiesTests
    {
        /// <summary>
        /// StandBy has a Description attribute and Operate has none, so both branches of
        /// GetDescription are covered.
        /// </summary>
        public enum Mode
        {
            [Description("Stand by")]
            StandBy,
            Operate
        }

        [Fact]
        public void TryCatch_ReturnsTheResult_OrFalseWithTheErrorText()
        {
            var errors = new TestErrors();

            Assert.True(Utilities.TryCatch(() => true, errors));
            Assert.False(errors.HasError);

            Assert.False(Utilities.TryCatch(() => throw new InvalidOperationException("broken"), errors));
            Assert.Contains("broken", errors.ErrorMessage);
            // The error text holds the calling method's name as well as the exception message.
            Assert.Contains(nameof(TryCatch_ReturnsTheResult_OrFalseWithTheErrorText), errors.ErrorMessage);
        }

        [Fact]
        public void TryCatchOfT_ReturnsTheValue_OrNullWithTheErrorText()
        {
            var errors = new TestErrors();

            Assert.Equal("value", Utilities.TryCatch(e => "value", errors));
            // The generic overload hands the error holder to the delegate as its parameter, and on
            // a throw it returns null.
            Assert.Null(Utilities.TryCatch<string>(e => throw new NullReferenceException("missing"), errors));
            Assert.Contains("missing", errors.ErrorMessage);
        }

        [Theory]
        [InlineData(2, 99, 3, false)]
        [InlineData(2, 2, 2, true)]
        [InlineData(-1, 99, 1, false)]
        public void RetryMethodIfFalse_CallsUntilTrueOrOutOfRetries(int numRetries, int trueOnCall, int expectedCalls, bool expected)
        {
            var calls = 0;

            var result = Utilities.RetryMethodIfFalse(() => ++calls == trueOnCall, numRetries, 0);

            Assert.Equal(expected, result);
            Assert.Equal(expectedCalls, calls);
        }

        [Fact]
        public void RetryMethodIfFalse_CountsAThrowAsAFailedTry()
        {
            var calls = 0;

            // Call 1 misses the comparison and throws inside Fail, which counts as a failed try.
            // The single retry makes call 2, which returns true.
            var result = Utilities.RetryMethodIfFalse(() => ++calls == 2 || Fail(), 1, 0);

            Assert.True(result);
            Assert.Equal(2, calls);
        }

        [Fact]
        public void RetryMethodIfFalse_RethrowsOnTheLastTry()
        {
            var calls = 0;

            // ++calls < 0 is never true, so every call throws. With 2 retries, the third call's
            // exception is the one that escapes.
            Assert.Throws<InvalidOperationException>(() => Utilities.RetryMethodIfFalse(() => ++calls < 0 || Fail(), 2, 0));
            Assert.Equal(3, calls);
        }

        [Theory]
        [InlineData(Mode.StandBy, "Stand by")]
        [InlineData(Mode.Operate, "Operate")]
        public void GetDescription_GivesTheDescriptionOrTheName(Mode value, string expected)
        {
            Assert.Equal(expected, value.GetDescription());
        }

        private static bool Fail()
        {
            throw new InvalidOperationException("try failed");
        }
    }
}
