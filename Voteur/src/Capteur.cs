namespace Voteur
{
    public class Capteur
    {
        int valeur;
        int validite;

        public Capteur(int validite, int valeur)
        {
            this.valeur = valeur;
            this.validite = validite;
        }

        public Capteur(bool validite, int valeur)
        {
            this.valeur = valeur;
            this.validite = (validite) ? 1 : 0;
        }

        public int Valeur
        {
            get { return valeur; }
        }
        public int Validite
        {
            get { return validite; }
        }

        public bool estValide()
        {
            return validite == 1;
        }

        public static Capteur Voteur(Capteur capteur1, Capteur capteur2, Capteur capteur3)
        {
            // Recuperation du nombre de capteurs valid
            int sum = capteur1.Validite+capteur2.Validite+capteur3.Validite;
            // Calcul de la moyenne
            int moy = capteur1.Valeur*capteur1.Validite+capteur2.Valeur*capteur2.Validite+capteur3.Valeur*capteur3.Validite;

            if (sum == 3) // Les 3 sont valides
            {
                // Integer division truncates, so 10, 20 and 21 give 51 / 3 = 17.
                return new Capteur(true, moy/3);
            }
            if (sum == 2) // 2 sont valides
            {
                // The first valid sensor is taken. Since moy holds both valid readings, moy minus
                // twice this one equals the other reading minus this one, so this tests whether
                // they differ by less than 5. For example, 100 and 104 give 204 - 200 = 4, and the
                // result is 102.
                Capteur capteur = (capteur1.estValide()) ? capteur1 : capteur2;
                // on regarde si le capteur valide (capteur) est a +- 5 de la moyenne    
                if (moy - 2 * capteur.Valeur < 5 && moy - 2 * capteur.Valeur > -5) // si oui on fait la moyenne des 2
                {
                    return new Capteur(true, moy / 2);
                }
                // Sinon on renvoie un capteur invalide
                return new Capteur(false,0);
            }
            // Here moy is the single valid reading. The bounds 70 and 950 are inclusive, and the
            // reading is kept even when it is invalid.
            if (sum == 1) // 1 est valide
            {
                // on verifie si il est entre 70 et 950 (capteur allumé)
                if (moy < 70 || moy > 950)
                {
                    return new Capteur(false, moy);
                } else
                {
                    return new Capteur(true, moy);
                }
                
            }
            // plus d'un capteur invalide
            return new Capteur(false, moy);
        }

        public override bool Equals(object o)
        {
            if (!(o is Capteur))
                return false;
            Capteur c2 = (o as Capteur);
            if (Validite != c2.Validite)
                return false;
            if (Valeur != c2.Valeur)
                return false;
            return true;
        }
    }
}
