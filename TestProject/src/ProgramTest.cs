using System.IO;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestProject
{
    [TestClass]
    public class ProgramTest
    {
        [TestMethod]
        public void MainTest()
        {
            // Program and Main are not public: the console's own Main is run through the entry point.
            MethodInfo main = Assembly.Load("VoteurConsole").EntryPoint;
            StringWriter sortie = new StringWriter();
            TextWriter ancienne = System.Console.Out;
            System.Console.SetOut(sortie);
            try
            {
                //Un capteur non valide, deux capteurs valides
                main.Invoke(null, new object[] { new string[] { "0150", "1100", "1102" } });
            }
            finally
            {
                System.Console.SetOut(ancienne);
            }
            Assert.AreEqual("150 0 - 100 1 - 102 1 == 101 1", sortie.ToString().Trim());
        }
    }
}
