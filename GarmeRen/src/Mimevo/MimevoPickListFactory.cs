/*
 * Builds new pick lists of label and string value pairs: a Yes/No list whose values are "true" and
 * "false", and a two-entry vehicle impound list.
 */
using System.Collections.Generic;
using GarmeRen.Models;

namespace GarmeRen.Mimevo
{
    public static class MimevoPickListFactory
    {
        public static List<SelectListItem<string>> YesNo()
        {
            return new List<SelectListItem<string>>
            {
                new SelectListItem<string>("Yes", "true"),
                new SelectListItem<string>("No", "false")
            };
        }

        /// <summary>
        /// Item values are the strings "0" and "1", not numbers.
        /// </summary>
        public static List<SelectListItem<string>> VehicleImpoundItemImpounded()
        {
            return new List<SelectListItem<string>>
            {
                new SelectListItem<string>("Entire Vehicle", "0"),
                new SelectListItem<string>("Component Only", "1")
            };
        }
    }
}
