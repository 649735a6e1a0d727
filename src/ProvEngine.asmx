<%@ WebService Class="Minonex.ProvEngine.ProvEngineSoap" %>
