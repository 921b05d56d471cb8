#:project ../src/Deimos.csproj
// Does BepInEx's part.
new SymeVex.Deimos.DeimosPlugin();
