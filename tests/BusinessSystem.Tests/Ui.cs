using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MySqlConnector;
using Torvoza.Kingshop.PraiseProcess;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusinessSystem.Tests
{
    /// <summary>Drives the program's forms as a user does, on a UI thread of their own.</summary>
    static class Ui
    {
        public static void Run(Action<frmPraiseProcess> test)
        {
            //the screen reads its pictures beside the executable, which here is the test host
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "image"));
            foreach (string picture in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "image")))
                File.Copy(picture, Path.Combine(Application.StartupPath, "image", Path.GetFileName(picture)), true);
            // Removed so each run starts without a grid layout left behind by an earlier run.
            File.Delete(Path.Combine(Application.StartupPath, "frmOrdersProcess_GridStyle.xml"));
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                frmPraiseProcess screen = new frmPraiseProcess();
                try
                {
                    screen.Show();
                    // Lets the shown form finish loading before the test touches it.
                    Application.DoEvents();
                    test(screen);
                }
                catch (Exception e)
                {
                    error = e;
                }
                // Reached whether or not the test threw, since the catch keeps every exception.
                screen.Dispose();
            });
            // WinForms controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // The test's exception is rethrown on the calling thread with its original stack
            // trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(object owner, string field)
        {
            // Only fields declared on the owner's own type are found, not private ones of its base
            // classes. A wrong name makes GetField return null, and this line then throws.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object form, string barItem)
        {
            Get<BarItem>(form, barItem).PerformClick();
        }

        /// <summary>Calls a control's protected On... event method, or WndProc with a message, as the mouse or keyboard would.</summary>
        public static void Raise(Control control, string method, object e)
        {
            // The method is looked up on Control, so it must be declared there; Invoke still runs
            // a subclass's override.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>Runs act on the next form the program opens, while it is shown modally.</summary>
        public static void OnDialog(Action<Form> act)
        {
            // Forms already open are excluded, so only one shown after this call counts.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms timer ticks on this thread, and only while a message loop runs, such as
            // the modal dialog's own loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (dialog == null) return;
                timer.Stop();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>The text of the message box that the next dialog is; it is closed.</summary>
        public static string MessageText(Form messageBox)
        {
            string text = (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
            messageBox.Close();
            return text;
        }

        /// <summary>Runs action and returns the message it showed, or null.</summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            OnDialog(f => text = MessageText(f));
            action();
            // If action showed no dialog, text stays null.
            Application.DoEvents();
            return text;
        }
    }

    /// <summary>Rows the tests write into the kingshop_test database.</summary>
    static class Db
    {
        public static object Execute(string sql, params object[] args)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["Kingshop"].ConnectionString))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(sql, connection);
                // Arguments bind by position: the first is @p0, the second @p1.
                for (int i = 0; i < args.Length; i++) command.Parameters.AddWithValue("@p" + i, args[i]);
                return command.ExecuteScalar();
            }
        }

        public static void Clear()
        {
            // Goods lines go before the orders they reference by RetailOrderID.
            Execute("DELETE FROM KS2_CashBack; DELETE FROM KS2_RetailOrderGoods; DELETE FROM KS2_RetailOrder");
        }

        /// <summary>An order of that shop and status with one goods line per name; returns its RetailOrderID.</summary>
        public static int AddOrder(string eOrderID, int customer, int status, DateTime date, int grade, bool cashBack, params string[] goods)
        {
            Execute("INSERT INTO KS2_RetailOrder (EOrderID, KSCustomer_ID, OrderStatusID, RetailOrderDate, PayTime, PaymentAmount, BuyerNo, SellerFlag)" +
                " VALUES (@p0, @p1, @p2, @p3, @p3, 100, @p4, 2)", eOrderID, customer, status, date, "buyer" + eOrderID);
            // Reading back by EOrderID relies on it being unique, which Clear keeps when called
            // first.
            int id = Convert.ToInt32(Execute("SELECT RetailOrderID FROM KS2_RetailOrder WHERE EOrderID = @p0", eOrderID));
            for (int i = 0; i < goods.Length; i++)
                Execute("INSERT INTO KS2_RetailOrderGoods (RetailOrderID, EOrderGoodsID, WebGoodsName, Quantity, IsCashBack, PraiseGrade)" +
                    " VALUES (@p0, @p1, @p2, 1, @p3, @p4)", id, eOrderID + "-" + (i + 1), goods[i], cashBack, grade);
            return id;
        }
    }
}
