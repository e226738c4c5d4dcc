/*
 * Checks the command classes by what they print: Capture swaps Console.Out for a StringWriter
 * while a test's action runs, and each test compares that text with the expected line.
 */
using System;
using System.IO;
using CommandPattern;
using Xunit;

namespace StructrualModel.Tests
{
    public class CommandPatternTests
    {
        static string Capture(Action action)
        {
            TextWriter original = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                // Restoring in finally keeps later tests writing to the real console even when the
                // action throws.
                Console.SetOut(original);
            }
            return writer.ToString();
        }

        [Fact]
        public void InvokeExecutesTheCommandThatWasSet()
        {
            string output = Capture(() =>
            {
                Invoke invoke = new Invoke();
                invoke.SetCommand(new CommandA(new Receiver()));
                invoke.ExecuteCommand();
            });
            // Expects the prefix followed by the command's full type name and one newline.
            Assert.Equal("执行命令：CommandPattern.CommandA" + Environment.NewLine, output);
        }

        [Fact]
        public void CommandAPassesItsTextToTheReceiver()
        {
            string output = Capture(() => new CommandA(new Receiver()).Execute("保存"));
            Assert.Equal("执行命令：保存" + Environment.NewLine, output);
        }
    }
}
