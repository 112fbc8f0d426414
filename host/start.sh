#!/usr/bin/env bash
# The start: builds the two stand-ins and the host, starts the sign-in stand-in (HTTP) and the game server
# stand-in (TCP, with the world it starts from: stubs/GameServer/world.txt) on 127.0.0.1 in the background, runs the
# host in ./run with the presses that carry the client from the login screen to the main screen, and stops the
# stand-ins when the host ends (Application.Quit, Ctrl-C, or a frame limit: extra arguments go to the host, e.g.
# --frames 3000 or --user NAME).
set -e
cd "$(dirname "$0")/.."
export SIGNIN_PORT=${SIGNIN_PORT:-8686}
export GAME_PORT=${GAME_PORT:-2000}

for project in stubs/SignInServer/SignInServer.csproj stubs/GameServer/GameServer.csproj host/Host.csproj; do
	dotnet build "$project" -nologo -v q -clp:ErrorsOnly
done

# The sign-in stand-in's console is kept in a file as it is shown: a connection before its listener has started
# (the line it prints once it has) aborts it, so the start waits for that line instead of probing its port.
signin_out=$(mktemp)
dotnet stubs/SignInServer/bin/Debug/net10.0/SignInServer.dll "$SIGNIN_PORT" "$GAME_PORT" 004_game/data > >(tee "$signin_out") &
signin=$!
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll "$GAME_PORT" stubs/GameServer/world.txt &
game=$!
trap 'status=$?; kill $signin $game 2>/dev/null; wait $signin $game 2>/dev/null || :; rm -f "$signin_out"; exit $status' EXIT
until grep -q "^\[signin\] listening on" "$signin_out"; do [ "$(jobs -rp | wc -l)" = 2 ] || exit 1; sleep 0.2; done
until (exec 3<>"/dev/tcp/127.0.0.1/$GAME_PORT") 2>/dev/null; do [ "$(jobs -rp | wc -l)" = 2 ] || exit 1; sleep 0.2; done

# The presses: the login form's button, the server screen's start button, then (a new character) the
# intro's next button and the name screen's random-name and create buttons.
dotnet host/bin/Debug/net10.0/Host.dll --run run --signin "127.0.0.1:$SIGNIN_PORT" \
	"objLogin:Login" "objStart:StartGame" "btnNext:NextSection" "Create:RandomName" "Create:Create" "$@"
