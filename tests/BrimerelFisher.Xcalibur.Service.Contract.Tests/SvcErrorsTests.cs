/*
 * Tests SvcErrors through the empty TestErrors subclass. Setting ErrorMessage appends rather than
 * replaces, adding a newline only when the existing text is not blank. HasError follows whether
 * the text is non-blank. ClearErrorMessage resets both.
 */
using System;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class SvcErrorsTests
    {
        [Fact]
        public void ErrorMessage_AppendsEachMessageOnANewLine()
        {
            var errors = new TestErrors();

            errors.ErrorMessage = "A";
            errors.ErrorMessage = "B";

            Assert.Equal("A" + Environment.NewLine + "B", errors.ErrorMessage);
            Assert.True(errors.HasError);
        }

        [Fact]
        public void BlankText_GetsNoSeparatorAndIsNoError()
        {
            var errors = new TestErrors();

            errors.ErrorMessage = " ";
            // Whitespace-only text does not count as an error.
            Assert.False(errors.HasError);

            errors.ErrorMessage = "B";
            // The existing text " " is blank, so "B" is appended straight after the space with no
            // newline.
            Assert.Equal(" B", errors.ErrorMessage);
        }

        [Fact]
        public void ClearErrorMessage_EmptiesTheText()
        {
            var errors = new TestErrors();
            errors.ErrorMessage = "A";

            errors.ClearErrorMessage();

            Assert.Equal(string.Empty, errors.ErrorMessage);
            Assert.False(errors.HasError);
        }
    }
}
