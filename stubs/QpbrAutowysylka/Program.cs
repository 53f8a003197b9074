// Stand-in for QpbrAutowysylka, the outside autosend program of the main application (its code is
// not part of this project). ServiceHelper.Start runs it with the program's connection as
// arguments (SaverConfigU.ConfigToArgsString: settings file, server, authentication, user,
// password, database); ServiceHelper finds it by its name and the server and database in its
// command line (MsSqlU.GetOtherProcessDb). It sends nothing: it says what it was started for and
// runs until it is stopped.
using System;
using System.Threading;

namespace QpbrAutowysylka
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 6)
            {
                Console.Error.WriteLine("Użycie: QpbrAutowysylka <plik ustawień> <serwer> <autentykacja> <użytkownik> <hasło> <baza>");
                return 1;
            }
            Console.WriteLine("QpbrAutowysylka (stand-in): serwer " + args[1] + ", baza " + args[5] + "; działa do zatrzymania.");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
