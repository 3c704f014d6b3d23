using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace LanteNor.BaseClasses
{
    /// <summary>
    /// Aide des objets du modèle à changer un champ et à signaler le changement : la valeur est
    /// écrite seulement si elle diffère, puis PropertyChanged est levé avec l'ancienne et la
    /// nouvelle valeur (<see cref="PropertyChangedEventArgsEx"/>), suivi d'un PropertyChanged pour
    /// chaque propriété dépendante nommée.
    /// </summary>
    public class ObjectStateEventsManager
    {
        /// <summary>
        /// Levé après chaque changement.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Lève PropertyChanged pour l'expéditeur donné.
        /// </summary>
        public void RaisePropertyChangeEvent(object sender, PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Écrit <paramref name="value"/> dans <paramref name="field"/> s'il en diffère et signale
        /// le changement. Rend vrai si le champ a changé.
        /// </summary>
        public bool OnPropertyChanged<T>(object sender, string propertyName, ref T field, ref T value)
        {
            return OnPropertyChanged(sender, propertyName, ref field, value, null);
        }

        public bool OnPropertyChanged<T>(object sender, string propertyName, ref T field, ref T value, params string[] dependentProperties)
        {
            return OnPropertyChanged(sender, propertyName, ref field, value, dependentProperties);
        }

        public bool OnPropertyChanged<T>(object sender, string propertyName, ref T field, T value, params string[] dependentProperties)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            T oldValue = field;
            field = value;
            RaisePropertyChangeEvent(sender, new PropertyChangedEventArgsEx(propertyName, oldValue, value));
            if (dependentProperties != null)
            {
                foreach (string dependent in dependentProperties)
                {
                    RaisePropertyChangeEvent(sender, new PropertyChangedEventArgs(dependent));
                }
            }
            return true;
        }

        /// <summary>
        /// Même chose, la propriété étant donnée par une expression (() =&gt; Propriete).
        /// </summary>
        public bool OnPropertyChanged<T>(object sender, Expression<Func<T>> property, ref T field, ref T value, params string[] dependentProperties)
        {
            return OnPropertyChanged(sender, GetPropertyName(property), ref field, value, dependentProperties);
        }

        /// <summary>
        /// Sans expéditeur : le gestionnaire est l'expéditeur.
        /// </summary>
        public bool OnPropertyChanged<T>(string propertyName, ref T field, ref T value)
        {
            return OnPropertyChanged(this, propertyName, ref field, value, null);
        }

        /// <summary>
        /// Applique le changement fait par <paramref name="change"/> et le signale sous le nom de
        /// la propriété appelante.
        /// </summary>
        public void OnPropertyChanged(object sender, Action change, [CallerMemberName] string propertyName = null)
        {
            change();
            RaisePropertyChangeEvent(sender, new PropertyChangedEventArgs(propertyName));
        }

        private static string GetPropertyName<T>(Expression<Func<T>> property)
        {
            MemberExpression member = property.Body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("The expression must name a property.", "property");
            }
            return member.Member.Name;
        }
    }
}
