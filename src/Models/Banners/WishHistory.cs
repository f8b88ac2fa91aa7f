/*
 * Record of one obtained wish item: its type, name, id and date, all fixed after construction,
 * plus a multi-line text form.
 */
using System;

namespace GenshinAssistant.Models.Banners
{
    class WishHistory
    {
        public string Entity { get; init; }
        public string Name { get; init; }
        public DateTime DateObtained { get; init; }
        public string Id { get; init; }

        public WishHistory(string entity, string name, string id, DateTime dateObtained)
        {
            Entity = entity;
            Name = name;
            Id = id;
            DateObtained = dateObtained;
        }

        public override string ToString()
        {
            // The id is left out of the text, and the date is formatted with the current culture's
            // default DateTime format.
            return $"Type: {Entity}\nName: {Name}\nDate: {DateObtained}";
        }
    }
}
