using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.Common;
using CommonLib;
using AppLib;

namespace DataBaseLib
{
    /// <summary>
    /// Classe de gestion des compteurs
    /// </summary>
    /// <remarks>
    /// Les compteurs sont utilisés pour générer les codes des Livres comptables, Comptes, Pièces
    /// </remarks>
    public class CodeCounter
    {
        /// <summary>
        /// Retourne vrai si le compteur est actif
        /// </summary>
        /// <param name="_Item"></param>
        /// <returns></returns>
        public static bool Enabled(string _Item)
        {
            // A counter with no stored Counter flag counts as disabled.
            return BDObject.GetBoolValue(AppData.Id_File, _Item, "Counter", false);
        }
        /// <summary>
        /// Retourne le valeur en cours du compteur _Item
        /// </summary>
        /// <param name="_Item">compteur</param>
        /// <returns></returns>
        public static int CurrentNumber(string _Item)
        {
            // A counter never written yet reads as 1, so the first generated code uses number 1.
            return BDObject.GetIntValue(AppData.Id_File, _Item, "Counter", 1);
        }
        /// <summary>
        /// Retourne le valeur en cours du compteur _Item
        /// </summary>
        /// <param name="_Item"></param>
        /// <returns></returns>
        /// <remarks>
        /// La valeur est mise en forme à partir des préfixe et suffixe
        /// Elle est retournée en chaine de caractères
        /// Le préfixe peut contenir les variables suivantes
        /// %A% est remplacé par l'année courante en cours sur 4 chiffres
        /// %a% est remplacé par les deux derniers de l'année courante
        /// %M% est remplacé par le mois courant (2 chiffres)
        /// %m% est remplacé par le mois courant chiffre sans 0 en tête
        /// </remarks>
        public static string CurrentString(string _Item)
        {
            // -1 tells the full overload to read the stored counter value instead of a given
            // number.
            return CurrentString(-1, _Item, "", DateTime.Now.Year, DateTime.Now.Month);
        }
        /// <summary>
        /// Retourne le valeur en cours du compteur _Item
        /// </summary>
        /// <param name="_Item"></param>
        /// <param name="_Number"></param>
        /// <returns></returns>
        /// <remarks>
        /// La valeur est mise en forme à partir des préfixe et suffixe
        /// Elle est retournée en chaine de caractères
        /// Le préfixe peut contenir les variables suivantes
        /// %A% est remplacé par l'année courante en cours sur 4 chiffres
        /// %a% est remplacé par les deux derniers de l'année courante
        /// %M% est remplacé par le mois courant (2 chiffres)
        /// %m% est remplacé par le mois courant chiffre sans 0 en tête
        /// Si le chiffre est inférieur à 4 alors la taille défini par CounterSize
        /// Si le chiffre est supérieur à CounterSize alors la taille défini par le préfixe
        /// </remarks>
        public static string CurrentString_(int _Number, string _Item, string _Prefix)
        {
            return CurrentString(_Number, _Item, _Prefix, DateTime.Now.Year, DateTime.Now.Month);
        }
        /// <summary>
        /// Retourne le valeur en cours du compteur _Item
        /// </summary>
        /// <param name="_Item"></param>
        /// <param name="_Number"></param>
        /// <returns></returns>
        /// <remarks>
        /// La valeur est mise en forme à partir des préfixe et suffixe
        /// Elle est retournée en chaine de caractères
        /// Le préfixe peut contenir les variables suivantes
        /// %A% est remplacé par l'année courante en cours sur 4 chiffres
        /// %a% est remplacé par les deux derniers de l'année courante
        /// %M% est remplacé par le mois courant (2 chiffres)
        /// %m% est remplacé par le mois courant chiffre sans 0 en tête
        /// Si le chiffre est inférieur à 4 alors la taille défini par CounterSize
        /// Si le chiffre est supérieur à CounterSize alors la taille défini par le préfixe
        /// </remarks>
        public static string CurrentString(int _Number, string _Item, string _Prefix, int _Year, int _Month)
        {
            // Zeros in the prefix are also kept as literal text in the result, so a prefix
            // "F00000" with number 7 and five digits gives "F0000000007".
            string Prefix = BDObject.GetStringValue(AppData.Id_File, _Item, "Prefix", "");
            int LocalSize = BDObject.GetIntValue(AppData.Id_File, _Item, "CounterSize", 4);
            // la taille du compteur est définie par le nombre de 0 dans le préfixe
            int LocalSize_ = Strings.CharCountInString(Prefix, '0');
            // si la taille du compteur est inférieur à 4 alors on la remplace par la valeur du paramétrage 'Taille du compteur'
            if (LocalSize_ < 4)
            {
                // With prefix "VT%a%%M%-", no zeros and CounterSize 4, number 7 in March 2024
                // gives "VT2403-0007".
                LocalSize_ = LocalSize;
            }

            // récupère la valeur en cours du compteur
            int aNumber = CurrentNumber(_Item);
            // valeur en cours donnée en paramètre
            if (_Number != -1)
            {
                // Any value other than -1, including 0 or negatives, replaces the stored counter.
                aNumber = _Number;
            }

            // traite les variables
            return Prefix.Replace("%A%", _Year.ToString()).Replace("%a%", _Year.ToString().Substring(2, 2))
                .Replace("%M%", _Month.ToString("00")).Replace("%m%", _Month.ToString()) + aNumber.ToString(Strings.Repeat("0", LocalSize_));
        }
        /// <summary>
        /// Incrémente le compteur
        /// </summary>
        /// <param name="_Item"></param>
        public static void IncInDataBase(string _Item)
        {
            // Reads then writes the value in two separate steps, so two concurrent callers can
            // both store the same next number.
            BDObject.SetIntValue(AppData.Id_File, _Item, "Counter", CurrentNumber(_Item) + 1);
        }
        /// <summary>
        /// Réinitialise le compteur
        /// </summary>
        /// <param name="_Item"></param>
        /// <remarks>
        /// Met la valeur du compteur à 1
        /// </remarks>
        public static void ResetInDataBase(string _Item)
        {
            // Sets the counter back to 1, the same value an unset counter reads as.
            BDObject.SetIntValue(AppData.Id_File, _Item, "Counter", 1);
        }
    }
}
