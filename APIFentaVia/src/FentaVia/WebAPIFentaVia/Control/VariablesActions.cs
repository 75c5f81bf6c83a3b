/*
 * Provides static helpers that edit the shared ConstantsApiNotification.variables list, where each
 * entry has an internal name and a list of external names in PossibleVariables. Callers pick
 * entries by index: first the internal entry, then an external name inside it. Some helpers catch
 * a bad index and write it to the console, while others let the exception reach the caller.
 * SetDefaultVariables seeds five default internal names, and UpdateInternVariable refuses to
 * rename them.
 */
using APIFentaVia.Constants;
using APIFentaVia.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FentaVia.WebAPIFentaVia.Control
{
    class VariablesActions
    {
        /// <summary>
        /// Seeds only when the list is empty, so repeated calls add no duplicates; a list holding
        /// any entry, even a custom one, gets no defaults.
        /// </summary>
        public static void SetDefaultVariables()
        {
            if (ConstantsApiNotification.variables.Any() == false)
            {
                ConstantsApiNotification.variables.Add(new Variable { InternVariable = "Nome" });
                ConstantsApiNotification.variables.Add(new Variable { InternVariable = "DDD" });
                ConstantsApiNotification.variables.Add(new Variable { InternVariable = "Numero" });
                ConstantsApiNotification.variables.Add(new Variable { InternVariable = "Data" });
                ConstantsApiNotification.variables.Add(new Variable { InternVariable = "Mensagem" });
            }               
        }

        /// <summary>
        /// Appends with no duplicate check.
        /// </summary>
        public static void AddInternVariable(string internVariable)
        {
            ConstantsApiNotification.variables.Add(new Variable { InternVariable = internVariable });
        }

        /// <summary>
        /// Compares the current name against the five defaults and shows a message box instead of
        /// renaming; an out-of-range index throws to the caller.
        /// </summary>
        public static void UpdateInternVariable(int ind, string name)
        {
            if (ConstantsApiNotification.variables[ind].InternVariable == "Nome" || ConstantsApiNotification.variables[ind].InternVariable == "DDD" || ConstantsApiNotification.variables[ind].InternVariable == "Numero" || ConstantsApiNotification.variables[ind].InternVariable == "Data" || ConstantsApiNotification.variables[ind].InternVariable == "Mensagem")
                MessageBox.Show("Você não pode alterar uma variável padrão do sistema!", "Ops!");
            else
                ConstantsApiNotification.variables[ind].InternVariable = name;
        }

        /// <summary>
        /// Removing shifts every later entry down one index, so callers must refresh any indexes
        /// they hold; a bad index is logged and the list stays unchanged.
        /// </summary>
        public static void DeleteInternVariable(int ind)
        {
            try
            {
                ConstantsApiNotification.variables.RemoveAt(ind);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Err: " + ex);
            }
        }

        /// <summary>
        /// Copies the names into a new list, so editing the result leaves the stored list
        /// untouched; on a bad index the error is logged and an empty list is returned.
        /// </summary>
        public static List<string> GetExternalVariables(int ind)
        {
            List<string> listVariables = new List<string>();
            try
            {
                List<string> variablesIntern = ConstantsApiNotification.variables[ind].PossibleVariables;

                foreach (string v in variablesIntern)
                    listVariables.Add(v);
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetExternalVariables() - Ex.: " + ex);
            }

            return listVariables;
        }

        /// <summary>
        /// No try block here, so a bad index throws to the caller.
        /// </summary>
        public static void AddExternalVariable(int ind, string externalVariable)
        {
            ConstantsApiNotification.variables[ind].PossibleVariables.Add(externalVariable);
        }

        /// <summary>
        /// An out-of-range value in either index is caught and logged.
        /// </summary>
        public static void DeleteExternVariable(int indInternal, int indExternal)
        {
            try
            {
                ConstantsApiNotification.variables[indInternal].PossibleVariables.RemoveAt(indExternal);
            }
            catch (Exception ex)
            {
                Console.WriteLine("DeleteExternVariable() - Ex.: " + ex);
            }
        }

        public static void UpdateExternalVariable(int indInternal, int indExternal, string name)
        {
            ConstantsApiNotification.variables[indInternal].PossibleVariables[indExternal] = name;
        }
    }
}
