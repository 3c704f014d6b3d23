/*
 * Extension methods that open document windows in a dock site and handle the OpenTab command by
 * looking up a window from its Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Divelements.SandDock;
using System.Windows.Input;

namespace RibbonViewer.View
{
    public static class SandDockContentExtensions
    {
        /// <summary>
        /// Opens the extra windows in reverse order, then the first window last with activation, so
        /// that firstWindow ends up active. For example, with (A, B, C), C opens, then B, then A is
        /// opened and activated.
        /// </summary>
        public static void AddDocumentWindow(this DockSite docksite, DocumentWindow firstWindow, params DocumentWindow[] window)
        {
            var windows = new List<DocumentWindow>(window);
            windows.Reverse();

            foreach (var item in windows)
            {
                item.DockSite = docksite;
                item.Document(WindowOpenMethod.OnScreen);
            }

            firstWindow.DockSite = docksite;
            firstWindow.Document(WindowOpenMethod.OnScreenActivate);
        }

        static Predicate<Guid?> IsNotNull
        {
            get
            {
                return x => x != null;
            }
        }

        public static void OnOpenTab(this DockSite docksite, ExecutedRoutedEventArgs e)
        {
            e.Handled = true;

            // The parameter must be a Guid; a null parameter or one of another type makes this
            // cast throw. An unknown Guid finds no window, and then nothing happens.
            var window = docksite.FindWindow((Guid)e.Parameter);

            if (window != null)
                window.Open();
        }

        public static void OnCanOpenTab(this DockSite docksite, CanExecuteRoutedEventArgs e)
        {
            e.Handled = true;

            // The parameter is converted with as Guid?, so anything that is not a Guid becomes
            // null; the result comes from IsNotNullAnd with the IsNotNull predicate.
            e.CanExecute = (e.Parameter as Guid?).IsNotNullAnd(IsNotNull);
        }
    }
}
