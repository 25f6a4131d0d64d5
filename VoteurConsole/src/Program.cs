/*
 * Parses three command-line readings into Capteur objects, votes on them with Capteur.Voteur, and
 * prints each reading's Valeur and Validite followed by the voted result on one line.
 */
using System;
using Voteur;

namespace VoteurConsole {

    class Program {

        static void Main(string[] args) {
            string argument = "";
            string tete = "";
            string queue = "";

            Capteur[] tabCapteurs = new Capteur[3];

            for (int i = 0; i < 3; ++i) {
                argument = args[i];
                // The first character and the remaining text are parsed as separate integers, so
                // "712" gives 7 and 12; fewer than three arguments, a one-character argument or
                // non-digit text throws.
                tete = argument.Substring(0, 1);
                queue = argument.Substring(1, argument.Length - 1);
                tabCapteurs[i] = new Capteur(int.Parse(tete), int.Parse(queue));
            }

            Capteur resultat = Capteur.Voteur(tabCapteurs[0], tabCapteurs[1], tabCapteurs[2]);

            string s = "";
            for (int i = 0; i < 3; ++i) {
                if(i > 0) s = s + " - ";
                s = s + tabCapteurs[i].Valeur + " " + tabCapteurs[i].Validite;
            }

            s = s + " == " + resultat.Valeur + " " + resultat.Validite;

            Console.WriteLine(s);
        }
    }
}
