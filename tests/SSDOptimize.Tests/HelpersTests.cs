/*
 * Checks that StringResources exposes exactly 21 non-empty strings. It also checks that
 * CommandBase raises CanExecuteChanged only when SetCanExecute changes the value, and passes
 * Execute's argument on to OnExecute.
 */
using System.Linq;
using SSDOptimize.Helpers;
using Xunit;

namespace SSDOptimize.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void EveryStringComesFromTheEmbeddedResource()
        {
            // GetValue(null) reads the properties as static. Adding a string property changes the
            // count of 21, so the test fails until that number is updated.
            var properties = typeof(StringResources).GetProperties().Where(p => p.PropertyType == typeof(string)).ToList();

            Assert.Equal(21, properties.Count);
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        }

        [Fact]
        public void CommandRaisesCanExecuteChangedOnlyOnChangeAndPassesItsParameter()
        {
            var command = new CommandBase();
            int changes = 0;
            object received = null;
            command.CanExecuteChanged += (sender, e) => changes++;
            command.OnExecute += (sender, param) => received = param;

            command.SetCanExecute(true);
            // The repeated true is no change, so the counter stays at 1.
            command.SetCanExecute(true);
            Assert.Equal(1, changes);
            Assert.True(command.CanExecute(null));

            command.SetCanExecute(false);
            Assert.Equal(2, changes);
            Assert.False(command.CanExecute(null));

            command.Execute("C:\\");
            Assert.Equal("C:\\", received);
        }
    }
}
