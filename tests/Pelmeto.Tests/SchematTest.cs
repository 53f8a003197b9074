using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>The one schema made by Baza.CreateDatabase(): every view loader's SQL runs on it,
    /// and what a 003 dialog writes is read back through 002's loaders.</summary>
    [Collection("Baza")]
    public class SchematTest
    {
        public SchematTest(Serwer serwer)
        {
            serwer.UstawPolaczenie("Biuro", Serwer.Haslo);
            Assert.True(MsSql.Start());
            Uzytkownik.Wyczysc();
        }

        [Fact]
        public void KazdyWidokTabLadujeSieBezBleduSql()
        {
            // One logged write, so that the operations log view has a row to show.
            Assert.True(MsSql.ExecuteLogged("UPDATE QPBRUstawienia SET UsVersja = UsVersja", LabelCatalog.MenuItem.QPBRUstawienia, eOperacje.Edytuj));
            List<string> bledy = new List<string>();
            foreach (MethodInfo m in typeof(Tab).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.ReturnType == typeof(bool) && m.GetParameters().Length > 0 && !m.ContainsGenericParameters))
            {
                Type pierwszy = m.GetParameters()[0].ParameterType;
                if (!typeof(DevExpress.XtraGrid.GridControl).IsAssignableFrom(pierwszy) && !typeof(DevExpress.XtraEditors.LookUpEdit).IsAssignableFrom(pierwszy)
                    && pierwszy != typeof(RepositoryItemLookUpEdit)) continue;
                // The partners' ZUS view needs a partner's row: its own test gives it one.
                if (m.GetParameters().Any(p => p.ParameterType == typeof(DataRow))) continue;
                Uzytkownik.Komunikaty.Clear();
                int daty = 0;
                object[] argumenty = m.GetParameters().Select(p => Argument(m.Name, p.ParameterType, ref daty)).ToArray();
                bool wynik;
                try { wynik = (bool)m.Invoke(null, argumenty); }
                catch (TargetInvocationException ex) { bledy.Add(m.Name + ": " + ex.InnerException.Message); continue; }
                // A warning on an empty database is the program's own answer; an error is not.
                if (!wynik && Uzytkownik.Komunikaty.Count == 0 || Uzytkownik.Komunikaty.Any(k => k.StartsWith("Błąd")))
                    bledy.Add(m.Name + ": " + string.Join(" | ", Uzytkownik.Komunikaty));
            }
            Assert.True(bledy.Count == 0, string.Join(Environment.NewLine, bledy));
        }

        static object Argument(string loader, Type typ, ref int daty)
        {
            if (typeof(DevExpress.XtraGrid.GridControl).IsAssignableFrom(typ)) return new GridPodstawowy();
            if (typeof(DevExpress.XtraEditors.LookUpEdit).IsAssignableFrom(typ)) return new LookUpEditFind();
            if (typ == typeof(RepositoryItemLookUpEdit)) return new RepositoryItemLookUpEdit();
            if (typ == typeof(DateTime)) return daty++ == 0 ? DateTime.Today.AddYears(-1) : DateTime.Today.AddYears(1);
            if (typ == typeof(string)) return "";
            // The search window hands the clients' loader the flag "contractors only" (Tab.cs:329)
            // and the partners' loader nothing (Tab.cs:506).
            if (typ == typeof(List<object>)) return loader == "PodmiotyToGrid" ? new List<object> { false } : new List<object>();
            if (typ == typeof(object)) return 0;
            if (typ.IsEnum) return Enum.GetValues(typ).GetValue(0);
            return Activator.CreateInstance(typ);
        }
    }
}
