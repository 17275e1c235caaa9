@echo off
rem Creates the IIS application pool, the web site and its applications.
rem Arguments: %1 site name, %2 deployment folder, %3 port
set SITENAME=%~1
set SITEDIR=%~2
set PORT=%~3
set APPCMD=%windir%\system32\inetsrv\appcmd.exe
"%APPCMD%" delete site "%SITENAME%" >nul 2>&1
"%APPCMD%" add apppool /name:"%SITENAME%" /managedRuntimeVersion:v4.0 /managedPipelineMode:Integrated
"%APPCMD%" add site /name:"%SITENAME%" /physicalPath:"%SITEDIR%\Web" /bindings:http/*:%PORT%:
"%APPCMD%" set site "%SITENAME%" /applicationDefaults.applicationPool:"%SITENAME%"
for %%A in (Workflow Resource SystemManager Service Designer RearWindow) do (
    "%APPCMD%" add app /site.name:"%SITENAME%" /path:/%%A /physicalPath:"%SITEDIR%\%%A" /applicationPool:"%SITENAME%"
)
