// Les tests partagent la connexion statique à la base et les fenêtres WinForms : ils passent l'un après l'autre.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
