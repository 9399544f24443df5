/*
 * Tests an add-on's lifecycle against an in-memory host whose Show and Hide raise its events
 * directly, with an add-on that records each event plus the string table's "Hello" value. One test
 * checks that events reach the add-on only between Initialize and Uninitialize. The other checks
 * that Close raises ClosingUI with the add-on as sender and the given flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Xunit;

namespace Evritra.SimpleTap.AddOns.Tests
{
    /// <summary>
    /// The add-on's life with its host and the closing signal, joined as
    /// SimpleTap and an add-on join them.
    /// </summary>
    public class AddOnLifeTests
    {
        /// <summary>
        /// Show and Hide invoke handlers synchronously, so Heard is filled before the next call
        /// runs.
        /// </summary>
        private class Host : IAddOnHost
        {
            public event EventHandler MainWindowShown;
            public event EventHandler MainWindowHidden;

            public void Show() => this.MainWindowShown?.Invoke(this, EventArgs.Empty);

            public void Hide() => this.MainWindowHidden?.Invoke(this, EventArgs.Empty);
        }

        private class AddOn : IAddOnInit
        {
            private IAddOnHost host;
            private StringDictionary stringTable;

            public event ClosingUIEventHandler ClosingUI;

            public List<string> Heard { get; } = new List<string>();

            public bool Initialize(IAddOnHost host, StringDictionary stringTable)
            {
                this.host = host;
                this.stringTable = stringTable;
                host.MainWindowShown += this.OnShown;
                host.MainWindowHidden += this.OnHidden;
                return true;
            }

            public void Uninitialize()
            {
                // Removing the same instance method group works because delegates with equal
                // method and target compare equal.
                this.host.MainWindowShown -= this.OnShown;
                this.host.MainWindowHidden -= this.OnHidden;
            }

            public void Close(bool closeMainWindow) =>
                this.ClosingUI?.Invoke(this, new ClosingUIEventArgs { CloseMainWindow = closeMainWindow });

            /// <summary>
            /// The string table is read when the event fires, so Initialize must have stored it
            /// first.
            /// </summary>
            private void OnShown(object sender, EventArgs e) => this.Heard.Add("shown " + this.stringTable["Hello"]);

            private void OnHidden(object sender, EventArgs e) => this.Heard.Add("hidden " + this.stringTable["Hello"]);
        }

        [Fact]
        public void InitializedAddOnHearsHostUntilUninitialized()
        {
            var host = new Host();
            var addOn = new AddOn();

            Assert.True(addOn.Initialize(host, new StringDictionary { { "Hello", "Hi" } }));
            host.Show();
            host.Hide();
            addOn.Uninitialize();
            // Uninitialize has removed both handlers, so these calls add nothing and Heard stays
            // at two entries.
            host.Show();
            host.Hide();

            Assert.Equal(new[] { "shown Hi", "hidden Hi" }, addOn.Heard);
        }

        [Fact]
        public void HostHandlerGetsSenderAndCloseMainWindow()
        {
            // Initialize is never called here, since raising ClosingUI needs no host or string
            // table.
            var addOn = new AddOn();
            object sender = null;
            bool? closeMainWindow = null;
            addOn.ClosingUI += (s, e) =>
            {
                sender = s;
                closeMainWindow = e.CloseMainWindow;
            };

            addOn.Close(true);

            Assert.Same(addOn, sender);
            Assert.True(closeMainWindow);
        }
    }
}
