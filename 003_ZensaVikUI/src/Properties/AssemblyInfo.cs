[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ZensaVik.UI.Client")]
