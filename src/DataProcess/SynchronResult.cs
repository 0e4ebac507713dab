/*
 * Counts the outcome of a synchronisation run and collects its error messages; the run succeeds
 * when no errors were recorded.
 */
using System.Collections.Generic;
using System.Linq;

namespace DataProcess
{
    public class SynchronResult
    {
        public bool IsSuccessful { get => !Errors.Any(); }

        public int Delete { get; set; }

        public int Remove { get; set; }

        public int Pushed { get; set; }

        public int Pulled { get; set; }

        public int Cloned { get; set; }

        /// <summary>
        /// Cloned is not part of the total.
        /// </summary>
        public int Changes {  get => this.Delete + this.Remove + this.Pushed + this.Pulled; }

        public List<string> Errors = new List<string>();
    }
}
