/*
 * Unit test for the three-input sensor vote Voteur.Capteur.Voteur. It builds sets of three
 * sensors, each with a validity flag and an integer value. It then checks either the exact voted
 * sensor or only that the result is invalid. All scenarios run one after another inside a single
 * test method.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestProject
{
    [TestClass]
    public class CapteurTest
    {
        private TestContext testContextInstance;
        /// <summary>
        /// MSTest assigns this property on the test class before running tests; the method below
        /// does not read it.
        /// </summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        /// <summary>
        /// The first failing Assert ends the method, so scenarios after it are not checked in that
        /// run.
        /// </summary>
        [TestMethod]
        public void VoteurTest()
        {
            Voteur.Capteur capteur1 = new Voteur.Capteur(true, 150);
            Voteur.Capteur capteur2 = new Voteur.Capteur(true, 100);
            Voteur.Capteur capteur3 = new Voteur.Capteur(true, 350);
            Voteur.Capteur resultat;
            Voteur.Capteur resultatAttendu;

            //Trois capteurs valides
            resultatAttendu = new Voteur.Capteur(true, 200);
            // All three are valid, and the expected 200 is their mean: (150 + 100 + 350) / 3 =
            // 200.
            resultat = Voteur.Capteur.Voteur(capteur1, capteur2, capteur3);
            // AreEqual compares through Equals, so this passes only if a freshly built expected
            // Capteur counts as equal to the returned one.
            Assert.AreEqual(resultatAttendu, resultat);

            capteur1 = new Voteur.Capteur(false, 150);
            capteur2 = new Voteur.Capteur(true, 100);
            capteur3 = new Voteur.Capteur(true, 102);

            //Un capteur non valide, deux capteurs valides
            resultatAttendu = new Voteur.Capteur(true, 101);
            // The invalid 150 is left out, and the expected 101 is the mean of the two valid
            // values: (100 + 102) / 2 = 101.
            resultat = Voteur.Capteur.Voteur(capteur1, capteur2, capteur3);
            Assert.AreEqual(resultatAttendu, resultat);

            capteur1 = new Voteur.Capteur(true, 1023);
            capteur2 = new Voteur.Capteur(true, 1023);
            capteur3 = new Voteur.Capteur(false, 102);

            //Deux capteurs valides, 1 capteur non valide, valeur 1 = valeur 2
            resultatAttendu = new Voteur.Capteur(true, 1023);
            resultat = Voteur.Capteur.Voteur(capteur1, capteur2, capteur3);
            Assert.AreEqual(resultatAttendu, resultat);

            capteur1 = new Voteur.Capteur(false, 150);
            capteur2 = new Voteur.Capteur(true, 100);
            capteur3 = new Voteur.Capteur(true, 120);

            //Un capteur non valide, deux capteurs valides, résultat non valide
            resultat = Voteur.Capteur.Voteur(capteur1, capteur2, capteur3);
            // The valid values 100 and 120 are 20 apart, and the test expects an invalid result;
            // only validity is checked here, not the value.
            Assert.IsFalse(resultat.estValide());

            capteur1 = new Voteur.Capteur(false, 150);
            capteur2 = new Voteur.Capteur(false, 100);
            capteur3 = new Voteur.Capteur(true, 70);

            //Deux capteurs non valides, un valide
            resultatAttendu = new Voteur.Capteur(true, 70);
            // With one valid sensor, this case and the ones below show that 70 and 950 are
            // accepted, while 69 and 951 are rejected.
            resultat = Voteur.Capteur.Voteur(capteur1, capteur2, capteur3);
            Assert.AreEqual(resultatAttendu, resultat);

            capteur1 = new Voteur.Capteur(false, 150);
            capteur2 = new Voteur.Capteur(false, 100);
            capteur3 = new Voteur.Capteur(true, 950);

            //Deux capteurs non valides, un valide
            resultatAttendu = new Voteur.Capteur(true, 950);
            resultat = Voteur.Capteur.Voteur(capteur1, capteur2, capteur3);
            Assert.AreEqual(resultatAttendu, resultat);

            capteur1 = new Voteur.Capteur(false, 150);
            capteur2 = new Voteur.Capteur(false, 100);
            capteur3 = new Voteur.Capteur(true, 69);

            //Deux capteurs non valides, un valide, résultat non valide
            resultat = Voteur.Capteur.Voteur(capteur1, capteur2, capteur3);
            Assert.IsFalse(resultat.estValide());

            capteur1 = new Voteur.Capteur(false, 150);
            capteur2 = new Voteur.Capteur(false, 100);
            capteur3 = new Voteur.Capteur(true, 951);

            //Deux capteurs non valides, un valide, résultat non valide
            resultat = Voteur.Capteur.Voteur(capteur1, capteur2, capteur3);
            Assert.IsFalse(resultat.estValide());

            capteur1 = new Voteur.Capteur(false, 150);
            capteur2 = new Voteur.Capteur(false, 100);
            capteur3 = new Voteur.Capteur(false, 69);

            //Trois capteurs non valides
            resultat = Voteur.Capteur.Voteur(capteur1, capteur2, capteur3);
            // With no valid input, only the result's validity is asserted.
            Assert.IsFalse(resultat.estValide());
        }
    }
}
